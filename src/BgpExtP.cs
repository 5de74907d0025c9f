/*
 * Represents a bgpExtP managed object: static metadata for its eight properties, private fields
 * holding their values, and code that moves those values to and from XML. LoadFromXml copies each
 * attribute into its field, keeps unknown or unconvertible attributes in the inherited
 * xtraProperty table, then creates and loads child objects through ClassFactory. WriteXml emits
 * the same attributes followed by the children. In Dirty mode it skips a clean object, and writes
 * descr, dn, rn, status and the extra attributes only when their bits in dirtyMask0 are set. Descr
 * is the only publicly settable property, and its setter and MarkDirty are the only code here that
 * set those bits.
 */
namespace Calranex.Aci {
    using Calranex.Aci;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    
    
    public class BgpExtP : ManagedObject {

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes year-month-day, T, hours:minutes:seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset, with defaultValue and never listed as named
        /// constants; LoadFromXml stores modTs as raw text without checking it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpExtP", "bgpExtP", "bgpExtP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private ushort uid;
        
        /// <summary>
        /// Bit 4, value 16, marks descr as changed; Dirty-mode WriteXml tests it together with the
        /// literal bits 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra attributes, so
        /// 31 below covers all five.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)1 << 4;
        
        private const uint FLD_MASK0 = 31;
        
        public static string[] AccessPrivilege = new string[] {"admin","tenant-ext-connectivity-l3","tenant-ext-protocol-l3"};

        public BgpExtP() {
        }
        
        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's children; pMo
        /// must not be null, since AddManagedObject is called on it.
        /// </summary>
        public BgpExtP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns instead of OR-ing, so the mask becomes exactly 31 and every bit-guarded
        /// attribute passes its test in a Dirty write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Description of the object
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validator finds the RegularExpression attribute above through MemberName Descr.
                // A value with a character outside the set, such as '<', or longer than 128
                // characters throws ValidationException before the bit or the field changes, so
                // the old value stays. RegularExpressionAttribute treats null and empty as valid,
                // so both are accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Indicates where the data originated from.
        /// defaultValue-created in default scheme,
        /// implicitly created (explicit by default),
        /// local-configuration comes from local policy (external by default),
        /// policy-information comes from external policy(imported),
        /// replica-local information configuration document replicated(imported),
        /// resolveOnBehalf-resolved by other policy (inferred, other opm protocol)
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// The timestamp of when the object was created or last modified
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Name of the object
        /// 
        /// Match: [\-\.:_a-zA-Z0-9]{0,64}
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// Unique segment identifier
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpExtP", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object produces nothing in Dirty mode, not even its children, because this
            // return comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            } 
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, name and uid are written only in All mode; descr, dn, rn,
            // status and the extra attributes are written in any mode other than Dirty, and in
            // Dirty only when their bit is set.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            } 
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", descr);
            } 
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x1) != 0))) {
                w.WriteAttributeString("dn", dn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            } 
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", name);
            } 
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x2) != 0))) {
                // An empty rn with a known dn is derived from dn by deleting everything up to and
                // including the last slash not inside square brackets. Group d counts open
                // brackets, and the conditional rejects a slash while one is still open. For dn
                // a/b/c-[x/y] the result is c-[x/y]; a dn with no such slash is returned whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : rn);
            } 
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x4) != 0))) {
                w.WriteAttributeString("status", status);
            } 
            // Skipped when xtraProperty holds a Uid key; that entry, such as raw text kept when
            // parsing failed, is then written by the loop below instead of this field.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            } 
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x8) != 0))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            } 
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element; for a self-closing bgpExtP it is
            // true and the child loop is skipped.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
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
                        
                        case "rn":
                            // Derivation from dn works only if the dn attribute came earlier in
                            // the element, since attributes are visited in document order; an
                            // empty rn placed first stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) 
                                                 ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
                                                 : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not an integer from 0 to
                            // 65535, such as 70000 or -1; the catch then keeps the raw text in
                            // xtraProperty and uid keeps its prior value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        default:
                            // Unknown attributes are kept under a name passed through
                            // FirstCharUpper; should Add throw, the catch stores the value by
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failed conversion lands in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's content.
            if (isEmptyElement) {
                return;
            } 
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                } 
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                } 
                // The element name chooses the child class, which is added to the list before it
                // loads. This loop relies on each child's LoadFromXml reading through its own end
                // tag, as the one here does, so that the EndElement check above meets this
                // element's end; the reader is left on that end tag.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            return "bgpExtP";
        }
        
        /// <summary>
        /// String.Format with no arguments returns the literal None.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
