/*
 * Holds one managed object of class dbgacEpToEp and moves it to and from XML. LoadFromXml fills
 * the private fields from attributes. It keeps unknown or unparsable attributes in xtraProperty,
 * then builds child objects through ClassFactory. The five writable properties validate input and
 * set bits in dirtyMask0. WriteXml reads those bits, so a Dirty write sends only changed
 * configurable attributes, while an All write also emits the read-only state. The static metadata
 * and MakeRn share the naming template "acEpToEp-{name}".
 */
namespace Calranex.Aci {
    public class DbgacEpToEp : ManagedObject {
        public DbgacEpToEp() {}
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's list, so the
        /// parent can reach it as a child.
        /// </summary>
        public DbgacEpToEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all nine bits of FLD_MASK0 (511 = 1+2+4+8+16+32+64+128+256). After this, a Dirty
        /// write emits dn, rn, status, the extra properties and all five writable fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Lists the same three privileges that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
           "admin",
           "tenant-connectivity-mgmt",
           "tenant-connectivity-util"
        };
        /// <summary>
        /// Backing fields set only by LoadFromXml or by the five validating setters; the read-only
        /// ones have getters only and change only when XML is loaded.
        /// </summary>
        string adminSt;
        string bdEncap;
        string childAction;
        string countOnSpine;
        string ctxEncap;
        string ctxName;
        string descr;
        string lcOwn;
        string modTs;
        string monPolDn;
        string name;
        string ownerKey;
        string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute value outside 0..65535 or not numeric
        /// never reaches this field (see the catch in LoadFromXml).
        /// </summary>
        ushort uid;
        string useEncap;
        
        /// <summary>
        /// Configurable fields such as this one are marked ReadWrite; those marked ReadOnly are
        /// written by WriteXml only under WriteXmlOption.All.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BdEncapMeta = new AciPropertyMeta("BdEncap", "bdEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CountOnSpineMeta = new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CtxEncapMeta = new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Accepts either a timestamp of the form 2020-01-31T12:00:00.000+00:00, with optional
        /// milliseconds and offset, or one of the listed values such as "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only property with AccessType.Naming; its value is substituted into the rn template
        /// "acEpToEp-{name}" in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Allows up to three comma-separated keywords, e.g. "created,modified", and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UseEncapMeta = new AciPropertyMeta("UseEncap", "useEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bd", "both", "ctx", "defaultValue"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Bundles the class name, rn template, allowed child class names, privileges and every
        /// property meta above into one descriptor for this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpToEp", "dbgacEpToEp", "acEpToEp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgacFilter", "DbgacFromEpSummary", "DbgacFromEpgSummary", "DbgacRsFromEp", "DbgacRsFromEpIp", "DbgacRsToEpForEpToEp", "DbgacRsToEpIpForEpToEp", "DbgacToEpSummary", "DbgacToEpgSummary", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] {AdminStMeta, BdEncapMeta, CountOnSpineMeta, CtxEncapMeta, CtxNameMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, UseEncapMeta});

        
        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested as literals in WriteXml for dn, rn, status and the extra
        /// properties; these five constants take the next bits for the writable fields.
        /// </summary>
        const uint FLD_MASK0_ADMINST = 16U;
        const uint FLD_MASK0_DESCR = 32U;
        const uint FLD_MASK0_NAME = 64U;
        const uint FLD_MASK0_OWNERKEY = 128U;
        const uint FLD_MASK0_OWNERTAG = 256U;
        const uint FLD_MASK0 = 511U;
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgacEpToEp", option);
        }
        
        /// <summary>
        /// In Dirty mode the method returns before writing anything unless IsDirty() holds.
        /// Otherwise each writable attribute is written when the option is not Dirty or its bit is
        /// set, and read-only attributes are written only for All. Children are serialized inside
        /// the same element before it is closed.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bdEncap", this.bdEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("countOnSpine", this.countOnSpine);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxEncap", this.ctxEncap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxName", this.ctxName);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // strips the longest prefix ending in a '/' that is outside square brackets, so
                // "uni/tn-a/acEpToEp-x" gives "acEpToEp-x". For "uni/tn-a/x-[a/b]", the match
                // cannot end at the bracketed '/', so the result is "x-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when a raw "Uid" string sits in xtraProperty, which happens when loading
            // failed to parse it. In that case the loop below writes the raw value instead, so uid
            // is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("useEncap", this.useEncap);
            }
            // if unkown properties are present and are being configured
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) {
                // Each stored key goes through Utils.FirstCharLower, the counterpart of the
                // FirstCharUpper used when loading, and the value is written as a string.
                foreach (var key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key] as string);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes of the current element into fields and then reads child elements until
        /// the matching end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement describes the
            // element node and no longer does once the reader sits on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "bdEncap":
                            this.bdEncap = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "countOnSpine":
                            this.countOnSpine = r.Value;
                            break;
                        case "ctxEncap":
                            this.ctxEncap = r.Value;
                            break;
                        case "ctxName":
                            this.ctxName = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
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
                            // Derives rn from dn with the same regex as WriteXml. This only works
                            // if the dn attribute came earlier in the element; otherwise dn is
                            // still unset and rn keeps the empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "useEncap":
                            this.useEncap = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a key passed through
                            // FirstCharUpper so WriteXml can send them back. Add throws on a
                            // repeated key, and the catch below then overwrites it.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached when Add finds a duplicate key or XmlConvert.ToUInt16 rejects a uid
                    // such as "70000". The raw value replaces any earlier entry, and the typed
                    // field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (empty) return;
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name selects the class. Each child's own LoadFromXml consumes its
                // subtree up to its end tag, so this loop resumes at the next sibling and stops at
                // this element's end tag.
                var child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Appends without setting the child's parent; the parent-taking constructor does both.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override string MakeRn() {
            // Follows the same template as Meta, e.g. name "web1" gives "acEpToEp-web1"; a null
            // name gives "acEpToEp-".
            return string.Format("acEpToEp-{0}", this.name);
        }
        
        public string MakePDn() {
            // The template has no placeholders, so string.Format returns "None" unchanged.
            string pDnTemplate = "None";
            return string.Format(pDnTemplate);
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // ValidateProperty checks the value against the RegularExpression attribute above
                // and throws on a mismatch. Because the dirty bit and field are set after it, a
                // rejected value leaves both unchanged. Null is not checked by that attribute and
                // is accepted.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) { MemberName = "AdminSt" }); dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; }
        }
        
        public string BdEncap {
            get {
                return this.bdEncap;
            }
        }
        
        /// <summary>
        /// Loaded from XML and written back only under WriteXmlOption.All; there is no setter.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CountOnSpine {
            get {
                return this.countOnSpine;
            }
        }
        
        public string CtxEncap {
            get {
                return this.ctxEncap;
            }
        }
        
        public string CtxName {
            get {
                return this.ctxName;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // Validated against the 0–128 character pattern before the DESCR bit is set, so
                // only accepted descriptions appear in a Dirty write.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value;}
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // A changed name marks NAME dirty but does not touch rn; when rn is empty,
                // WriteXml derives it from dn rather than from this name.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                // Same validate-then-mark order as the other setters; the limit here is 128
                // characters.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                // Same validate-then-mark order, with a shorter 64-character limit than OwnerKey.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }
        
        /// <summary>
        /// Exposes the parsed ushort. If parsing failed during load, this still returns the
        /// previous value while the raw text lives in xtraProperty.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        public string UseEncap {
            get {
                return this.useEncap;
            }
        }
        static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    }
}
