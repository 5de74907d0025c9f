/*
 * Holds one managed object that is described by static property metadata and converted to and from
 * an XML element. LoadFromXml fills the backing fields straight from attributes and builds nested
 * children through ClassFactory. The public setters check each value against its RegularExpression
 * attribute and then set a bit in dirtyMask0. WriteXml reads those bits, so that with
 * WriteXmlOption.Dirty it emits only the edited attributes, while MarkDirty sets every bit. MakeRn
 * and MakePDn give the relative name built from Name and a fixed parent path.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
public class EqptdiagpSpTsOdScc : ManagedObject { 
    public new static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" };
    /// <summary>
    /// The pattern accepts up to five tokens that each end in a comma, plus one optional last
    /// token, so at most six tokens. For example "cpu,sys-mem" matches as "cpu," then "sys-mem",
    /// and an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The two numbers after the access type are the length bounds for dn, 0 to 256. Rn and
    /// MonPolDn use the same bounds.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is the only property with AccessType.Naming. It allows 1 to 64 letters, digits, '-',
    /// '.', ':' or '_', and its value is placed into the rn by MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// Unlike every other property here, TriggerTS is tagged with Version103n rather than
    /// Version102j.
    /// </summary>
    public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The rn template "spOdSccDiags-{name}" must agree with MakeRn. The first string array lists
    /// class names tied to this object, and the property array repeats all eighteen metas in
    /// alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsOdScc", "eqptdiagpSpTsOdScc", "spOdSccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsSysCOdDiag", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta }); 

        /// <summary>
        /// Read-only properties such as this one have no setter, so LoadFromXml is the only code
        /// here that assigns them.
        /// </summary>
        private string actnFailBm;
        public string ActnFailBm { get { return actnFailBm; } }
        private string adminSt;
        /// <summary>
        /// The ^ and $ anchors make the whole value match rather than any substring.
        /// RegularExpressionAttribute lets null and empty values through this check.
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt { 
            get { return adminSt; } 

            set { 
                // ValidateProperty throws ValidationException on a mismatch before the next two
                // lines run. A rejected value therefore leaves both the field and the dirty bit
                // unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" }); 
                // Bits 0x01 to 0x08 are read in WriteXml for dn, rn, status and extra attributes.
                // This class's own writable fields start at 16.
                dirtyMask0 |= (uint) FLD_MASK0_ADMINST;
                adminSt = value; }
        }

        private const uint FLD_MASK0_ADMINST = 16U;
        private string childAction;
        /// <summary>
        /// Set only from the childAction attribute on load, and written back only in full output.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        private string descr;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
            get { return descr; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); 
                dirtyMask0 |= (uint) FLD_MASK0_DESCR;
                descr = value; }
        }

        private const uint FLD_MASK0_DESCR = 32U;
        private string diagsBm;
        /// <summary>
        /// The same comma-separated token rule as ActnFailBmMeta, now enforced at assignment time.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string DiagsBm { 
            get { return diagsBm; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" }); 
                dirtyMask0 |= (uint) FLD_MASK0_DIAGSBM;
                diagsBm = value; }
        }

        private const uint FLD_MASK0_DIAGSBM = 64U;
        private string freq;
        public string Freq { get { return freq; } }
        private string fullBm;
        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string FullBm { 
            get { return fullBm; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" }); 
                dirtyMask0 |= (uint) FLD_MASK0_FULLBM;
                fullBm = value; }
        }

        private const uint FLD_MASK0_FULLBM = 128U;
        private string inclDisruptive;
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string InclDisruptive { 
            get { return inclDisruptive; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InclDisruptive" }); 
                dirtyMask0 |= (uint) FLD_MASK0_INCLDISRUPTIVE;
                inclDisruptive = value; }
        }

        private const uint FLD_MASK0_INCLDISRUPTIVE = 256U;
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string monPolDn;
        public string MonPolDn { get { return monPolDn; } }
        private string name;
        /// <summary>
        /// Unlike the metadata, this attribute check lets null and empty through, so a Name of null
        /// is accepted here. MakeRn would then produce "spOdSccDiags-".
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name { 
            get { return name; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); 
                dirtyMask0 |= (uint) FLD_MASK0_NAME;
                name = value; }
        }

        private const uint FLD_MASK0_NAME = 512U;
        private string ownerKey;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { 
            get { return ownerKey; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); 
                dirtyMask0 |= (uint) FLD_MASK0_OWNERKEY;
                ownerKey = value; }
        }

        private const uint FLD_MASK0_OWNERKEY = 1024U;
        private string ownerTag;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { 
            get { return ownerTag; } 

            set { 
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); 
                dirtyMask0 |= (uint) FLD_MASK0_OWNERTAG;
                ownerTag = value; }
        }

        private const uint FLD_MASK0_OWNERTAG = 2048U;
        private string triggerTS;
        public string TriggerTS { get { return triggerTS; } }
        /// <summary>
        /// Stored as ushort, so a loaded uid must lie between 0 and 65535, or the catch block keeps
        /// it as an extra attribute.
        /// </summary>
        private ushort uid;
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// The parent constructor first records pMo as parent and then registers this object in
        /// pMo's children. AddChild further down only appends a child and records no parent.
        /// </summary>
        public EqptdiagpSpTsOdScc() : base() { } public EqptdiagpSpTsOdScc(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); } public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// 4095 is 0xFFF, bits 0 to 11. These cover the four low bits used for dn, rn, status and
        /// extras, plus the eight setter masks from 16 to 2048.
        /// </summary>
        const uint FLD_MASK0 = 4095U;
        public void AddChild(ManagedObject mo) { child.Add(mo); }
 
        /// <summary>
        /// Uses the class's own element name. The overload below lets a caller write the same
        /// content under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "eqptdiagpSpTsOdScc", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unedited object writes nothing, not even its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return; 
            w.WriteStartElement(localName);
            // Attributes guarded by "== All" are written only in full output. Those guarded by "!=
            // Dirty" appear in every mode except Dirty, where their bit decides.
            if(option == WriteXmlOption.All) w.WriteAttributeString("actnFailBm", actnFailBm);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) w.WriteAttributeString("adminSt", adminSt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) w.WriteAttributeString("diagsBm", diagsBm);
            // The literals 0x01, 0x02, 0x04 and 0x08 stand for the base fields dn, rn, status and
            // the extra attributes. They fall inside FLD_MASK0 and below the first named mask.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("freq", freq);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) w.WriteAttributeString("fullBm", fullBm);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0) w.WriteAttributeString("inclDisruptive", inclDisruptive);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the written value is derived from dn and the field
            // is left unchanged. The regex deletes everything up to the last '/' outside square
            // brackets, so "uni/fabric/spOdSccDiags-a" gives "spOdSccDiags-a", and
            // "uni/tn-[a/b]/x" gives "x" because the slash inside brackets is skipped.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("triggerTS", triggerTS);
            // Skipped when the load stored a uid it could not convert under the key "Uid". The
            // attribute is then written once, by the extras loop below, rather than twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((uint)uid));
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0) {
                // Keys were stored through Utils.FirstCharUpper on load and are turned back with
                // Utils.FirstCharLower here. In Dirty mode all of them are written together when
                // bit 0x08 is set.
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement is
            // false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, so loaded values skip both validation and dirty
            // marking.
            while(r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
case "actnFailBm": actnFailBm = r.Value; break;
case "adminSt": adminSt = r.Value; break;
case "childAction": childAction = r.Value; break;
case "descr": descr = r.Value; break;
case "diagsBm": diagsBm = r.Value; break;
case "dn": dn = r.Value; break;
case "freq": freq = r.Value; break;
case "fullBm": fullBm = r.Value; break;
case "inclDisruptive": inclDisruptive = r.Value; break;
case "lcOwn": lcOwn = r.Value; break;
case "modTs": modTs = r.Value; break;
case "monPolDn": monPolDn = r.Value; break;
case "name": name = r.Value; break;
case "ownerKey": ownerKey = r.Value; break;
case "ownerTag": ownerTag = r.Value; break;
// The dn fallback only works if the dn attribute came earlier in the same element, since
// attributes are handled in document order.
case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
case "status": status = r.Value; break;
case "triggerTS": triggerTS = r.Value; break;
// A non-numeric or out-of-range value throws here and is handled by the catch below.
case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
// Any attribute without a field of its own is kept under its name with the first letter raised, so
// that WriteXml can emit it again.
default :                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
                } catch(Exception) {
                    // A value that fails to convert, such as a uid outside 0 to 65535 or not a
                    // number, is kept as an extra attribute instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // A self-closing element has no content or end tag. Returning here keeps the reader
            // from moving on into sibling elements.
            if(isEmpty) return;
            while (r.Read()) {
                // The first end tag seen here closes this object. This relies on each child's
                // LoadFromXml reading through its own subtree, as this class's loop does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to build, and the child's load is given the
                // same handle as this object.
                AciBase moChild = ClassFactory.CreateObject(r.Name);
                child.Add(moChild);
                moChild.LoadFromXml(r, Acihandle);
                }
        }
        public override string MakeRn() {
            // For a Name of "diag1" this returns "spOdSccDiags-diag1", matching the template in
            // Meta.
            return string.Format("spOdSccDiags-{0}", name);
        }
        /// <summary>
        /// Always returns "uni/fabric", whatever the object's own fields hold. For the Name "diag1"
        /// the parent part is "uni/fabric" and the relative part is "spOdSccDiags-diag1".
        /// </summary>
        public string MakePDn() { return string.Format("uni/fabric"); }
    }
}
