/*
 * Models a named, describable scope object whose relative name is fixed as scp in its metadata.
 * Descr and Name are the only settable properties. Their setters validate against the
 * regular-expression attributes, then OR a bit into dirtyMask0, so WriteXml with the Dirty option
 * emits only the changed attributes. LoadFromXml fills fields from an XmlReader, keeps unknown or
 * unparseable attributes in xtraProperty, and builds children through ClassFactory. WriteXml
 * writes those extra properties back out as attributes.
 */
using System;

namespace Calranex.Aci {
    
    
    public class RtctrlScope : ManagedObject {
        
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private ushort uid;
        
        /// <summary>
        /// Bit 16 of dirtyMask0; the Descr setter sets it and WriteXml tests it.
        /// </summary>
        private const uint FLD_MASK0_DESCR = ((uint)(16));
        
        /// <summary>
        /// Bit 32, paired with Name in the same way.
        /// </summary>
        private const uint FLD_MASK0_NAME = ((uint)(32));
        
        /// <summary>
        /// The value 63 covers bits 1 through 32. In WriteXml, bit 1 gates dn, 2 gates rn, 4 gates
        /// status, 8 gates the extra properties, 16 gates descr and 32 gates name.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)(63));
        
        public RtctrlScope() {
        }
        
        /// <summary>
        /// Sets the parent reference first, then pMo registers this object as its child.
        /// </summary>
        public RtctrlScope(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the mask with all six bits, so a later dirty-only write emits every attribute
        /// that is gated on a bit.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = RtctrlScope.FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Allows up to 128 characters from the listed set. A RegularExpression attribute accepts
        /// null and empty values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // ValidateProperty throws ValidationException on a mismatch before the mask or the
                // field changes, so a rejected value leaves the object as it was. For example, a
                // 129-character string fails the {0,128} bound.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "Descr"});
                // OR-ing keeps the bits set by earlier changes to other properties.
                this.dirtyMask0 = (this.dirtyMask0 | RtctrlScope.FLD_MASK0_DESCR);
                this.descr = value;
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        /// <summary>
        /// Accepts only letters, digits, hyphen, dot, colon and underscore, up to 64 characters.
        /// For example, "my scope" fails because of the space.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "Name"});
                // Validation runs before this line, so the bit is set only for accepted values.
                this.dirtyMask0 = (this.dirtyMask0 | RtctrlScope.FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and no parent link is
        /// made.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "rtctrlScope", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // When only dirty data is requested, an object that is not dirty writes nothing,
            // children included.
            if ((option == WriteXmlOption.Dirty && !this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Attributes that have a mask bit are written for every option except Dirty, and under
            // Dirty only when their bit is set. Attributes gated on All are values that are only
            // loaded, never set here, so a dirty write leaves them out.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & RtctrlScope.FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & RtctrlScope.FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                // Uses the same rn fallback as loading: dn is stripped up to its last slash
                // outside square brackets. For example, dn uni/tn-a/scp gives scp.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds Uid, which happens when a uid attribute failed to
            // parse during loading. The raw text is then written by the loop below, so uid appears
            // only once.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                // Each extra property goes out as an attribute named by passing its key through
                // FirstCharLower, the counterpart of the FirstCharUpper used when loading.
                foreach (string prop in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle= null) {
            // Read before moving to the attributes, since IsEmptyElement reports false while the
            // reader is on an attribute. It controls whether the child loop runs.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // XmlConvert.ToUInt16 throws for non-numeric text or values above 65535. The catch
                // then stores the raw text under Uid: for example, uid=70000 leaves the uid field
                // unchanged and puts 70000 in xtraProperty.
                try {
                    switch (r.Name) {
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The derivation depends on attribute order: dn must come before rn,
                            // otherwise dn is still null and an empty rn stays empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // If the same unknown attribute name is added a second time and Add
                            // throws, the catch overwrites the entry through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
            // belongs to this element. Non-element nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the class to create. The child is added before loading,
                // so it remains in the list if loading throws.
                AciBase c = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text None, independent of dn or the parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "tenant-ext-connectivity-l3"};
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        
        /// <summary>
        /// Typed as ushort, matching the XmlConvert.ToUInt16 parse in LoadFromXml and the
        /// XmlConvert.ToString in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
        
        /// <summary>
        /// Marked InputOutput with the fixed naming pattern scp. Unlike RtctrlRtSubnetToProfile, it
        /// lists three class names before the privileges.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlScope", "rtctrlScope", "scp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                    "FaultCounts",
                    "HealthInst",
                    "RtctrlRsScopeToAttrP"}, new string[] {
                    "admin",
                    "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {
                    RtctrlScope.DescrMeta,
                    RtctrlScope.DnMeta,
                    RtctrlScope.LcOwnMeta,
                    RtctrlScope.ModTsMeta,
                    RtctrlScope.MonPolDnMeta,
                    RtctrlScope.NameMeta,
                    RtctrlScope.RnMeta,
                    RtctrlScope.StatusMeta,
                    RtctrlScope.UidMeta});
    }
}
