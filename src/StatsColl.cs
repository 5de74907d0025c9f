/*
 * Models a statistics-collection managed object named by its granularity, and moves it to and from
 * XML. Public setters check each value against the pattern on the property and then set that
 * field's bit in dirtyMask0, so a later WriteXml with the Dirty option writes only the changed
 * attributes; MarkDirty sets every bit at once. LoadFromXml fills the fields straight from
 * attributes with no checks and no dirty bits, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects from nested elements. The static meta fields describe
 * each property and the class as a whole.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class StatsColl : ManagedObject  {
        public StatsColl() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's collection, so the parent must not be null.
        /// </summary>
        public StatsColl(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty () {
            // Overwrites the mask rather than OR-ing it, so after this call a Dirty write emits
            // every masked attribute, whether or not it was ever set.
            this.dirtyMask0 = FLD_MASK0;
        }

        private string adminState;
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|disabled|enabled|inherited)$")]
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                // ValidateProperty throws a ValidationException when the value fails the pattern;
                // it runs before the mask and the field change, so a rejected value leaves the
                // object unchanged. Null and empty strings pass, since RegularExpressionAttribute
                // accepts them.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminState" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        private string childAction;
        /// <summary>
        /// Has no setter; its value comes only from LoadFromXml and is written back only under the
        /// All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string descr;
        /// <summary>
        /// Accepts at most 128 characters from the listed set, so a tab or a quote character makes
        /// the setter throw.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        private string granularity;
        /// <summary>
        /// Granularity is the naming property: MakeRn builds the relative name from it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(15min|1d|1h|1mo|1qtr|1w|1year|5min|defaultValue)$")]
        public string Granularity {
            get {
                return this.granularity;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Granularity" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_GRANULARITY;
                this.granularity = value;
            }
        }
        private string histRet;
        [System.ComponentModel.DataAnnotations.RegularExpression("^(10d|15min|1d|1h|1mo|1qtr|1w|1year|2year|3year|5min|defaultValue|inherited|none)$")]
        public string HistRet {
            get {
                return this.histRet;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "HistRet" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_HISTRET;
                this.histRet = value;
            }
        }
        private string lcOwn;
        /// <summary>
        /// Read-only here, like ModTs and Uid; only LoadFromXml assigns it.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        private string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        private string name;
        /// <summary>
        /// Allows at most 64 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        private ushort uid;
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            // Appends without any type or duplicate check; LoadFromXml adds parsed children to the
            // same collection.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes the object under the element name "statsColl".
            WriteXml(w,"statsColl",option);
        }
        
        public override void WriteXml(XmlWriter w, String localName,
            WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each masked attribute is written under any option except Dirty, and under Dirty only
            // when its bit is set.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            // These attributes have no dirty bit and appear only under the All option.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_GRANULARITY) != 0)) {
                w.WriteAttributeString("granularity", this.granularity);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HISTRET) != 0)) {
                w.WriteAttributeString("histRet", this.histRet);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0)) {
                // If rn is empty but dn is known, the text after the last '/' of dn is written
                // instead. For example, dn "uni/x/coll-5min" gives rn "coll-5min".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty already holds "Uid", which happens when LoadFromXml could
            // not parse uid; the raw text is then written once by the loop below instead of twice.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Keys are stored with an upper first letter and turned back to a lower first letter
            // here, so an attribute "foo" read in is written back as "foo".
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) {
                foreach (var key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all of its attributes and before its
            // end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read while the reader is still on the element, because once it moves onto an
            // attribute IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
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
                        case "granularity":
                            this.granularity = r.Value;
                            break;
                        case "histRet":
                            this.histRet = r.Value;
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
                        case "rn":
                            // Depends on attribute order: dn is used only if it came earlier in
                            // the element. With dn "uni/x/coll-1h" followed by rn "", rn becomes
                            // "coll-1h"; if rn comes first, the empty value is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535 or not a number throws here; the catch
                            // below then stores the raw text under "Uid" and leaves uid unchanged.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary Add throws on a repeated key, so a second unknown
                            // attribute with the same name falls through to the catch and
                            // overwrites the first.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch{
                    // Any failure inside the switch ends up here, so a bad value never stops the
                    // load; it is kept as an extra property keyed by the name with an upper first
                    // letter.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so returning now leaves
            // the reader on this element.
            if (empty) return;
            while (r.Read()) {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes its content up to the child's own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child type comes from the element name; each child is added before it loads,
                // so it stays in the list even if its load throws.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn() {
            // A granularity of "5min" gives "coll-5min", which matches the "coll-{granularity}"
            // pattern in Meta; a null granularity gives "coll-".
            return String.Format("coll-{0}", this.granularity);
        }
        
        public string MakePDn() {
            // Always returns the literal text "None" and does not use the parent's dn.
            return String.Format("None");
        }


        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ops"
        };

        /// <summary>
        /// Each field has its own bit, so a setter only ORs in its bit and leaves the others
        /// unchanged.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINSTATE = 16;

        private const UInt32 FLD_MASK0_DESCR = 32;

        private const UInt32 FLD_MASK0_GRANULARITY = 64;

        private const UInt32 FLD_MASK0_HISTRET = 128;

        private const UInt32 FLD_MASK0_NAME = 256;

        /// <summary>
        /// 511 sets bits 1 to 256: the five fields above (16+32+64+128+256 = 496) plus the four low
        /// bits 1, 2, 4 and 8, which WriteXml tests for dn, rn, status and xtraProperty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 511;

        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState","adminState",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] { "defaultValue", "disabled", "enabled", "inherited"},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295"
});
        
        /// <summary>
        /// Marked as Naming because granularity forms the relative name.
        /// </summary>
        public static readonly AciPropertyMeta GranularityMeta = new AciPropertyMeta("Granularity","granularity",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[] { "15min", "1d", "1h", "1mo", "1qtr", "1w", "1year", "5min", "defaultValue"},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta HistRetMeta = new AciPropertyMeta("HistRet","histRet",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] { "10d", "15min", "1d", "1h", "1mo", "1qtr", "1w", "1year", "2year", "3year", "5min", "defaultValue", "inherited", "none"},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never"},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(String),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295"
});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(UInt16),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295"
});
        
        /// <summary>
        /// Brings together the class and element names, the rn pattern, the eleven threshold-policy
        /// class names allowed as children, the access privileges and all eleven property
        /// descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StatsColl","statsColl","coll-{granularity}",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[] {"StatsThrDoubleP","StatsThrFloatP","StatsThrSByteP","StatsThrSint16P","StatsThrSint32P","StatsThrSint64P","StatsThrTriggerP","StatsThrUByteP","StatsThrUint16P","StatsThrUint32P","StatsThrUint64P"},new string[] {"admin", "ops"},new AciPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, GranularityMeta, HistRetMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }

}
