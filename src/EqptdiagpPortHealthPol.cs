/*
 * Models one port health diagnostics policy as a managed object that can be serialized to and from
 * XML. Its settable string attributes are checked against regular expressions when assigned, and
 * each successful assignment is recorded as a bit in dirtyMask0. LoadFromXml fills the backing
 * fields straight from reader attributes, then builds child objects through ClassFactory and loads
 * them recursively. WriteXml writes those fields back out, deciding for each attribute from the
 * option passed in and the dirty bits. The static metadata at the end describes the properties,
 * their access types and their allowed values for the rest of the library.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Port health policy (distinguished name uni/infra/porthlth).
    /// </summary>
    public class EqptdiagpPortHealthPol : ManagedObject
    {
        /// <summary>
        /// Leaves every string field null and uid at 0, and attaches the object to no parent;
        /// LoadFromXml can fill it in afterwards.
        /// </summary>
        public EqptdiagpPortHealthPol() {
        }

        /// <summary>
        /// Constructor of EqptdiagpPortHealthPol, Performs following.
        /// 1. Set parent AciObject.
        /// </summary>
        public EqptdiagpPortHealthPol(ManagedObject pMo) {
            // The parent is recorded on this object first, and only then does the parent add this
            // object to its own collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks all properties as dirty.
        /// </summary>
        /// <remarks>
        /// Property marked dirty only when they values
        /// get assigned.
        /// </remarks>
        public override void MarkDirty() {
            // FLD_MASK0 is 0x3FF, which combines all ten bits that WriteXml tests: 0x01 dn, 0x02
            // rn, 0x04 status, 0x08 extra properties, and 0x10 to 0x200 for the six settable
            // attributes.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The pattern accepts only these four exact words, so a value such as "Start" or "start "
        /// makes the setter throw. RegularExpressionAttribute treats null and the empty string as
        /// valid, so those values pass and are stored.
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        /// <summary>
        /// Administrative state (when starting, stopping is suspending port health diagnostics)
        /// </summary>
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // The ValidationContext names this object and the member, so the validator checks
                // the RegularExpression attribute on this property. It throws ValidationException
                // on a mismatch before the dirty bit or the field changes; the other setters
                // follow the same order.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        /// <summary>
        /// ChildAction has no setter. Only LoadFromXml fills it, and WriteXml writes it only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters drawn from the space, the listed punctuation and ASCII
        /// letters and digits. Quotes, angle and square brackets, '=', '^', the backquote and
        /// non-ASCII letters are rejected, so "link 1/1" passes while "a=b" throws.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        /// <summary>
        /// Description
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// LcOwn, ModTs and Uid are read-only here. They are set only by LoadFromXml and written
        /// only under WriteXmlOption.All.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Name allows up to 64 letters, digits, '-', '.', ':' and '_'. "port-health.1" passes,
        /// while "port health" throws because of the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        /// <summary>
        /// Attribute to identify policy object
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// OwnerKey uses the same character set and 128-character limit as Descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        /// <summary>
        /// Holds an admin created string, opaque to the switch, that may be used to associate an arbitrary identifier or tag with this policy.
        /// </summary>
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// OwnerTag uses the same character set as Descr but a 64-character limit, so a
        /// 65-character tag throws.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        /// <summary>
        /// Holds an admin modified string that may be used to physically identify, locate, or describe this policy.
        /// </summary>
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Up to three "name," prefixes followed by one optional name allows at most four names, in
        /// any order and with repeats. "memory,cpu", "port,port" and even "cpu," pass; five names,
        /// or an unlisted word such as "disk", throw.
        /// </summary>
        [RegularExpression("^((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}$")]
        /// <summary>
        /// Flag to enable/disable various port tests (from combined set of tests applied for leaf/spine/ep)
        /// </summary>
        public string Tests {
            get {
                return this.tests;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                    {MemberName = "Tests"});
                dirtyMask0 |= FLD_MASK0_TESTS;
                tests = value;
            }
        }

        /// <summary>
        /// The field is a ushort, so only uid text from 0 to 65535 lands here. Any other uid text
        /// ends up in the extra properties.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        private string adminSt;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tests;
        private ushort uid;

        /// <summary>
        /// Adds \ref ManagedObject child to EqptdiagpPortHealthPol.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends mo through child.Add only. Unlike the constructor that takes a parent, this
            // does not call SetParentManagedObject on mo.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the attributes of EqptdiagpPortHealthPol.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses eqptdiagpPortHealthPol as the element name; the overload below lets a caller
            // choose a different one.
            this.WriteXml(w, "eqptdiagpPortHealthPol", option);
        }

        /// <summary>
        /// Writes the attributes of EqptdiagpPortHealthPol for given xml root.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that IsDirty reports as clean produces no element at all,
            // so none of its children are written either.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each settable attribute uses this test. Any option other than Dirty writes it, while
            // Dirty writes it only when its bit is set. For example, after Name = "p1" on a
            // freshly loaded object the mask is 0x40, so name is the only attribute Dirty output
            // gives this element.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            // Read-only attributes are written only under WriteXmlOption.All, never in Dirty mode.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0x01, 0x02, 0x04 and 0x08 appear here as literals. No setter in this class sets
            // them, but MarkDirty does.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0)) {
                // With rn empty, the pattern removes everything up to the last '/' that lies
                // outside square brackets. A dn of "uni/infra/porthlth" therefore writes
                // rn="porthlth". A non-empty rn is written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TESTS) != 0)) {
                w.WriteAttributeString("tests", this.tests);
            }
            // A uid that failed to convert on load is stored under the key "Uid" in xtraProperty.
            // Skipping the typed uid here keeps the attribute from being written twice, because
            // the loop below writes the raw text.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0)) {
                // The extra properties hold attributes that LoadFromXml did not recognize or could
                // not convert. Utils.FirstCharLower turns each stored key back into the attribute
                // name that is written.
                foreach (var xtraProp in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp),
                        this.xtraProperty[xtraProp]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // cannot add attributes to an element once its content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the attributes and children of EqptdiagpPortHealthPol from Xml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving onto the attributes because it reports false
            // while the reader sits on an attribute. The saved value decides whether the child
            // loop runs.
            bool mIsEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes go straight into the fields, bypassing the setters. There is no
            // validation and the dirty mask is untouched, so a freshly loaded object in Dirty mode
            // writes only what is changed afterwards.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // The fallback can only use a dn that has already been read. It
                            // applies when the dn attribute comes before rn; otherwise the empty
                            // value is stored as it is.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tests":
                            this.tests = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for non-numeric text or for values above
                            // 65535 such as "70000". The catch below then keeps the text as an
                            // extra property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unrecognized attribute is kept under its name as capitalized by
                            // Utils.FirstCharUpper, so WriteXml can write it out again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception)
                {
                    // Any exception raised in a case, such as a failed uid conversion or a failing
                    // Add, ends here. The raw value is then stored by indexer assignment, which
                    // overwrites any earlier value under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so loading stops after its attributes.
            if (mIsEmptyElement) {
                return;
            }
            // Reads nodes until this element's end tag and skips text, comments and whitespace.
            // Each child element is created by ClassFactory from its tag name, added to the list
            // and then loaded with the same handle. It consumes up to its own end tag, so the loop
            // resumes at the next sibling.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes parent Dn.
        /// </summary>
        public string MakePDn() {
            // The parent dn is always "uni/infra". Combined with the rn "porthlth" declared in
            // Meta, it gives uni/infra/porthlth.
            return String.Format("uni/infra");
        }

        #region Constants
        /// <summary>
        /// Settable attributes take bits 0x10 to 0x200, because 0x01 to 0x08 are used as literals
        /// in WriteXml for dn, rn, status and the extra properties. FLD_MASK0 is the union of all
        /// ten bits.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_OWNERKEY = 0x80;
        private const uint FLD_MASK0_OWNERTAG = 0x100;
        private const uint FLD_MASK0_TESTS = 0x200;
        private const uint FLD_MASK0 = 0x3FF;
        #endregion

        /// <summary>
        /// Lists the same four AdminSt words that the setter's regular expression accepts.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TestsMeta = new AciPropertyMeta("Tests", "tests", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((memory|cpu|forwarding|port),){0,3}(memory|cpu|forwarding|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Gathers the class name, the XML element name, the rn "porthlth", the access type, the
        /// privileges and the property metadata in one place. ChildAction has no entry in the
        /// property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpPortHealthPol", "eqptdiagpPortHealthPol", "porthlth", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TestsMeta, UidMeta });


        #region Deployment Meta
        /// <summary>
        /// Repeats the two privileges listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "admin",
        };
        #endregion
    }
}
