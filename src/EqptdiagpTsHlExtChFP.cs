/*
 * Represents one managed object, named by its name field, and converts it to and from XML. Each
 * writable property validates the value against its RegularExpression attribute before storing it.
 * It then sets one bit in the inherited dirtyMask0, so WriteXml with the Dirty option emits only
 * changed attributes, while All also emits the read-only ones. LoadFromXml fills the backing
 * fields straight from attributes, keeps unrecognised or unparsable attributes in xtraProperty,
 * and builds child objects recursively through ClassFactory. The static meta objects describe each
 * property and the class as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class EqptdiagpTsHlExtChFP : ManagedObject {
        /// <summary>
        /// Union of every dirty bit this class uses: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, then 0x10 through 0x800 for the writable fields below, twelve bits in all.
        /// </summary>
        const uint FLD_MASK0 = 0xFFFu;
        public EqptdiagpTsHlExtChFP() {
        }

        /// <summary>
        /// Attaches the new object under pMo: the parent link is set first, then the object joins
        /// the parent's child list; a null pMo throws.
        /// </summary>
        public EqptdiagpTsHlExtChFP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all twelve bits, so a following Dirty-mode WriteXml emits every attribute that can
        /// be dirty, not only the ones changed through setters.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Same privilege list as the one passed to Meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" };
        /// <summary>
        /// Read-only: only LoadFromXml sets it, and WriteXml emits it only under the All option.
        /// The pattern admits up to three comma-separated tokens, for example "none,internal-conn".
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        string actnFailBm = null;
        /// <summary>
        /// ActnFailBm
        /// </summary>
        public string ActnFailBm { get { return actnFailBm; } }
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_ADMINST = 0x10u;
        string adminSt = null;
        /// <summary>
        /// Admin State
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        public string AdminSt { 
            get { return adminSt; }
            set {
                // Validation runs before the dirty bit and the field are touched, so a rejected
                // value throws ValidationException and leaves the object unchanged; null or empty
                // passes, as RegularExpressionAttribute treats them as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }
        /// <summary>
        /// No setter: filled only by LoadFromXml and written only under the All option.
        /// </summary>
        string childAction = null;
        /// <summary>
        /// Child Action
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Up to 128 characters from the listed set; double quote, apostrophe, angle brackets,
        /// square brackets, '=', '^' and backtick are excluded.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_DESCR = 0x20u;
        string descr = null;
        /// <summary>
        /// Description
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
            get { return descr; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        /// <summary>
        /// Same three-token list pattern as ActnFailBm, but writable through the setter with dirty
        /// bit 0x40.
        /// </summary>
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_DIAGSBM = 0x40u;
        string diagsBm = null;
        /// <summary>
        /// diagsBm
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}$")]
        public string DiagsBm { 
            get { return diagsBm; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                diagsBm = value;
            }
        }
        /// <summary>
        /// Dn has no setter here; in this class only MarkDirty sets its dirty bit 0x1.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a duration such as "0:01:00:00.000"; the named values like
        /// "every1hr" are listed separately, and the setter accepts them too.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot", }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_FREQ = 0x80u;
        string freq = null;
        /// <summary>
        /// Frequency
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq { 
            get { return freq; }
            set {
                // In the duration form the fraction group requires the dot while its three digits
                // are optional, so "0:01:00:00." passes and "0:01:00:00" throws; hours above 23
                // and names outside the list, such as "every3hrs", also throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Freq" });
                dirtyMask0 |= FLD_MASK0_FREQ;
                freq = value;
            }
        }
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_FULLBM = 0x100u;
        string fullBm = null;
        /// <summary>
        /// fullBm
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|internal-conn),){0,2}(defaultValue|none|internal-conn){0,1}$")]
        public string FullBm { 
            get { return fullBm; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
                dirtyMask0 |= FLD_MASK0_FULLBM;
                fullBm = value;
            }
        }
        /// <summary>
        /// Read-only owner value drawn from the listed names, set only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        string lcOwn = null;
        /// <summary>
        /// Owner
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>
        /// Read-only: year-month-dayThh:mm:ss with optional three-digit milliseconds and an
        /// optional +hh:mm offset, or one of the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        string modTs = null;
        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Naming property: MakeRn builds the relative name from it, so it is limited to 1 to 64 of
        /// the listed characters, though null or empty still gets past the setter's attribute
        /// check.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_NAME = 0x200u;
        string name = null;
        /// <summary>
        /// Name
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { 
            get { return name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// Same character set and 128-character limit as Descr.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_OWNERKEY = 0x400u;
        string ownerKey = null;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { 
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        /// <summary>
        /// Same character set as Descr but capped at 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        const uint FLD_MASK0_OWNERTAG = 0x800u;
        string ownerTag = null;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { 
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status has no property here; WriteXml emits the inherited status field under dirty bit
        /// 0x4, as a list of up to three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// uid is 16-bit, so LoadFromXml can parse only 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        ushort uid;
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Appends to the child list only; unlike the pMo constructor it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Uses this class's own element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptdiagpTsHlExtChFP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, neither its
            // element nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only under All; writable ones under any option but
            // Dirty, or under Dirty when their bit in dirtyMask0 is set.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("actnFailBm", actnFailBm); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) { w.WriteAttributeString("adminSt", adminSt); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", descr); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) { w.WriteAttributeString("diagsBm", diagsBm); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ) != 0) { w.WriteAttributeString("freq", freq); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) { w.WriteAttributeString("fullBm", fullBm); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", ownerKey); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", ownerTag); }
            // When rn is empty but dn is set, rn is derived from dn: the balancing-group pattern
            // strips everything up to the last '/' that lies outside square brackets, so
            // "p/q-[r/s]" gives "q-[r/s]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) { w.WriteAttributeString("status", status); }
            // Skipped when xtraProperty holds a "Uid" key, as after a failed uid parse in
            // LoadFromXml, so the raw value goes out once through the loop below rather than
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
            // All extra attributes share dirty bit 0x8 and are written together, their keys turned
            // back through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) { foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); } }
            // Children go inside this element after all attributes, since XmlWriter accepts no
            // attributes once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, bypassing the setters, so loaded values are neither
            // validated nor marked dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "actnFailBm":
                            actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "diagsBm":
                            diagsBm = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "freq":
                            freq = r.Value;
                            break;
                        case "fullBm":
                            fullBm = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when dn appeared earlier among the
                            // attributes; if rn comes first, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a number or exceeds 65535, such as
                            // "70000"; the catch then keeps the text as an extra property, and uid
                            // keeps its earlier value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes go to xtraProperty under their
                            // Utils.FirstCharUpper name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from a case lands here, including an Add that fails, and the
                    // value is stored through the indexer instead, so a repeated key keeps the
                    // last value rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so there is nothing left to read.
            if (isEmptyElement) {
                return;
            }
            // Text, whitespace and comments are skipped; each child element is built by
            // ClassFactory from its tag name, added to the child list, then loaded from the same
            // reader, and the loop ends at this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Matches the "hlEFpDiags-{name}" format in Meta: name "d1" gives "hlEFpDiags-d1", and a
        /// null name gives "hlEFpDiags-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("hlEFpDiags-{0}", name);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Class-level metadata: the rn format, the same privileges as AccessPrivilege, and all
        /// fifteen property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsHlExtChFP", "eqptdiagpTsHlExtChFP", "hlEFpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", }, new string[] { "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" }, new AciPropertyMeta[] { EqptdiagpTsHlExtChFP.ActnFailBmMeta, EqptdiagpTsHlExtChFP.AdminStMeta, EqptdiagpTsHlExtChFP.DescrMeta, EqptdiagpTsHlExtChFP.DiagsBmMeta, EqptdiagpTsHlExtChFP.DnMeta, EqptdiagpTsHlExtChFP.FreqMeta, EqptdiagpTsHlExtChFP.FullBmMeta, EqptdiagpTsHlExtChFP.LcOwnMeta, EqptdiagpTsHlExtChFP.ModTsMeta, EqptdiagpTsHlExtChFP.NameMeta, EqptdiagpTsHlExtChFP.OwnerKeyMeta, EqptdiagpTsHlExtChFP.OwnerTagMeta, EqptdiagpTsHlExtChFP.RnMeta, EqptdiagpTsHlExtChFP.StatusMeta, EqptdiagpTsHlExtChFP.UidMeta }); 
    }
}
