/*
 * Models a trigger-metadata managed object whose fields are filled from XML, changed through
 * validated setters, and written back as a "trigMeta" XML element. Each writable setter validates
 * its value first and then sets one bit in dirtyMask0, and WriteXml reads those bits. With
 * WriteXmlOption.Dirty, WriteXml emits only the flagged writable attributes. With All, it also
 * emits the read-only state, and any other option emits the writable set without the read-only
 * fields. LoadFromXml assigns fields directly without touching dirty bits, keeps unknown or
 * unparsable attributes in xtraProperty, and builds nested children through ClassFactory. MakeRn
 * builds the relative name from schedName, and the static meta objects describe each property to
 * the rest of the library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Writable properties carry a regex and a dirty bit, while read-only properties are filled
    /// only by LoadFromXml and written only under WriteXmlOption.All.
    /// </summary>
    public class TrigMeta : ManagedObject {
        private string adminState;
        private string childAction;
        private string descr;
        private string jobCount;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operState;
        private string ownerKey;
        private string ownerTag;
        private string schedName;
        private string trigTime;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits; any other value ends up in
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        private string windowDn;

        /// <summary>
        /// Leaves every field null or zero and sets no parent link.
        /// </summary>
        public TrigMeta() {}

        /// <summary>
        /// Links both ways, setting this object's parent and registering it with the parent, so pMo
        /// must be non-null.
        /// </summary>
        public TrigMeta(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask instead of OR-ing it, so every writable attribute (bits 0 to 9) is
        /// emitted on the next Dirty write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
        public string AdminState {
            get {
                return this.adminState;
            }
            // Validation runs before the dirty bit and the field change, so a rejected value
            // throws and leaves both untouched. RegularExpressionAttribute accepts null and empty
            // strings, so those pass here.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminState"});
                // For example, setting AdminState = "trigger" ORs in 0x10, and the next Dirty
                // write includes adminState.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Up to 128 characters from the listed set, so a value such as "a=b" is rejected because
        /// '=' is absent.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// The read-only properties from here down have no setter or dirty bit and change only
        /// through LoadFromXml.
        /// </summary>
        public string JobCount {
            get {
                return this.jobCount;
            }
        }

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
        /// Allows at most 64 characters of letters, digits, '-', '.', ':' or '_', so any space
        /// makes the value invalid.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null,null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string OperState {
            get {
                return this.operState;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        /// <summary>
        /// Uses the same character set as OwnerKey but caps the length at 64 instead of 128.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// Naming value used by MakeRn: 1 to 16 characters, so "sched 1" (space) or a 17-character
        /// name is rejected. Because the attribute skips empty strings, "" still passes here
        /// despite the {1,16}.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string SchedName {
            get {
                return this.schedName;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "SchedName"});
                dirtyMask0 |= FLD_MASK0_SCHEDNAME;
                this.schedName = value;
            }
        }

        public string TrigTime {
            get {
                return this.trigTime;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        public string WindowDn {
            get {
                return this.windowDn;
            }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent or checking for duplicates,
        /// unlike the TrigMeta(ManagedObject) constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w,"trigMeta", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even an empty element. Attributes are
        /// written in a fixed order, and each is guarded either by option != Dirty plus its bit
        /// (writable) or by option == All (read-only).
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // For example, after only Name was set (mask 0x40), a Dirty write emits name here and
            // skips adminState, descr, dn and the rest.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("jobCount", this.jobCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                // When rn is empty, it is derived from dn by deleting the longest prefix that ends
                // in a '/' outside square brackets. The balancing group d tracks bracket depth, so
                // "trigcont/pol/metatrig-s1" gives "metatrig-s1" and "a/b-[x/y]" gives "b-[x/y]".
                // A dn with no such '/' comes back unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDNAME) != 0) {
                w.WriteAttributeString("schedName", this.schedName);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("trigTime", this.trigTime);
            }
            // Skipped when xtraProperty holds "Uid", as after a failed uid parse in LoadFromXml,
            // so the raw value kept there is written by the loop below instead of a zero uid.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("windowDn", this.windowDn);
            }
            // Writes every extra property with its first character lowered, turning the keys
            // LoadFromXml stored with a raised first character back into attribute names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reads false.
            var isEmptyElement = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Load Attributes
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "adminState":
                        this.adminState = (string)r.Value;
                        break;
                    case "childAction":
                        this.childAction = (string)r.Value;
                        break;
                    case "descr":
                        this.descr = (string)r.Value;
                        break;
                    case "dn":
                        this.dn = (string)r.Value;
                        break;
                    case "jobCount":
                        this.jobCount = (string)r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = (string)r.Value;
                        break;
                    case "modTs":
                        this.modTs = (string)r.Value;
                        break;
                    case "name":
                        this.name = (string)r.Value;
                        break;
                    case "operState":
                        this.operState = (string)r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = (string)r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = (string)r.Value;
                        break;
                    case "rn":
                        // The derivation uses dn as read so far, so it only works when the dn
                        // attribute comes before an empty rn attribute.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (string)r.Value);
                        break;
                    case "schedName":
                        this.schedName = (string)r.Value;
                        break;
                    case "status":
                        this.status = (string)r.Value;
                        break;
                    case "trigTime":
                        this.trigTime = (string)r.Value;
                        break;
                    case "uid":
                        // A non-numeric value or one above 65535 throws, and the catch below keeps
                        // the raw text in xtraProperty.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "windowDn":
                        this.windowDn = (string)r.Value;
                        break;
                    default: // Deal with unknown properties generically
                        // Add throws if the key already exists, which also lands in the catch.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // The indexer overwrites instead of throwing, so any attribute that failed in
                    // the switch is still kept as raw text.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the
            // following siblings.
            if (isEmptyElement) {
                return;
            }
            // Skips text, comments and whitespace. Each child element is created by name, added,
            // and then consumes its own subtree, so the first EndElement seen here closes this
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase acoChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(acoChild);
                acoChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For example, schedName "nightly" gives "metatrig-nightly", and a null schedName gives
        /// "metatrig-".
        /// </summary>
        public override String MakeRn() {
            return string.Format("metatrig-{0}", this.schedName);
        }
        // Parent DN where RN can be plugged in
        public string MakePDn() {
            return string.Format("trigcont/pol");
        }
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// The enumerated values repeat the AdminState regex alternatives, so change both together.
        /// </summary>
        public readonly static AciPropertyMeta AdminStateMeta = new AciPropertyMeta(
            "AdminState", "adminState", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );
        

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta JobCountMeta = new AciPropertyMeta(
            "JobCount", "jobCount", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta OperStateMeta = new AciPropertyMeta(
            "OperState", "operState", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "cap-reached", "defaultValue", "failed", "in-progress", "pending", "triggered" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey", "ownerKey", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag", "ownerTag", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Marked as the naming property, matching its use in MakeRn and in the
        /// "metatrig-{schedName}" template of Meta. The pattern is the SchedName setter regex
        /// without anchors.
        /// </summary>
        public readonly static AciPropertyMeta SchedNameMeta = new AciPropertyMeta(
            "SchedName", "schedName", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status has no setter here; it is written from the inherited status field and flagged by
        /// bit 2.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta TrigTimeMeta = new AciPropertyMeta(
            "TrigTime", "trigTime", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta WindowDnMeta = new AciPropertyMeta(
            "WindowDn", "windowDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The name template here must agree with MakeRn, and the property list includes Dn, Rn and
        /// Status, which are held in inherited fields.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(
            "TrigMeta", "trigMeta", "metatrig-{schedName}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "TrigTriggered" },
            new string[] { "admin" },
            new AciPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, JobCountMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStateMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SchedNameMeta, StatusMeta, TrigTimeMeta, UidMeta, WindowDnMeta}
        );

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Bits 0 to 3 flag the inherited dn, rn, status and xtraProperty fields, and bits 4 to 9
        /// flag this class's writable properties. Read-only properties have no bit.
        /// </summary>
        private const uint FLD_MASK0_DN = (1 << 0);               // (1 << 0)
        private const uint FLD_MASK0_RN = (1 << 1);               // (1 << 1)
        private const uint FLD_MASK0_STATUS = (1 << 2);           // (1 << 2)
        private const uint FLD_MASK0_XTRAPROPERTY = (1 << 3);     // (1 << 3)
        private const uint FLD_MASK0_ADMINSTATE = 0x10;           // (1 << 4)
        private const uint FLD_MASK0_DESCR = 0x20;                // (1 << 5)
        private const uint FLD_MASK0_NAME = 0x40;                 // (1 << 6)
        private const uint FLD_MASK0_OWNERKEY = 0x80;             // (1 << 7)
        private const uint FLD_MASK0_OWNERTAG = 0x100;            // (1 << 8)
        private const uint FLD_MASK0_SCHEDNAME = 0x200;           // (1 << 9)
        /// <summary>
        /// All ten bits together equal 0x3FF, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ADMINSTATE | FLD_MASK0_DESCR | FLD_MASK0_DN | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_RN | FLD_MASK0_SCHEDNAME | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
    }
}
