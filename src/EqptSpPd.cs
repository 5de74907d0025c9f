/*
 * Holds one read-only eqptSpPd node of the Aci object tree and converts it to and from XML.
 * LoadFromXml fills the private fields from attributes, keeps unknown or unparsable ones in
 * xtraProperty, and then creates and loads nested elements through ClassFactory. WriteXml writes
 * the attributes only under WriteXmlOption.All and always hands its children the same option. The
 * static metadata lists the ten described properties, while the fields have getters only.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    
    
    
    /// <summary>
    /// A class representing the EqptSpPd managed object.
    /// </summary>
    public class EqptSpPd : ManagedObject {
        /// <summary>
        /// Backing fields keep their defaults (null or 0) for any attribute absent from the loaded
        /// element.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private ushort len;
        private string modTs;
        private ushort numPts;
        private ushort prtTy;
        private ushort sig;
        private ushort ver;
        /// <summary>
        /// 15 sets the low four bits. MarkDirty assigns this value, replacing whatever dirtyMask0
        /// held.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};
        
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Timestamps take the form year-month-dayThh:mm:ss, with an optional three-digit fraction
        /// and an optional plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta NumPtsMeta = new AciPropertyMeta("NumPts", "numPts", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PrtTyMeta = new AciPropertyMeta("PrtTy", "prtTy", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// This is the only ReadWrite property. It accepts up to three comma-separated words from
        /// created, modified and deleted, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Lists all ten property metas with OutputOnly access. childAction is handled by the XML
        /// methods but is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpPd", "eqptSpPd", "sppd", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                    "access-equipment",
                    "admin",
                    "fabric-equipment"}, new AciPropertyMeta[] {
                    CksumMeta, 
                    DnMeta, 
                    LenMeta, 
                    ModTsMeta, 
                    NumPtsMeta, 
                    PrtTyMeta, 
                    RnMeta, 
                    SigMeta, 
                    StatusMeta, 
                    VerMeta});
        
        public EqptSpPd() {
        }
        
        /// <summary>
        /// Records pMo as the parent before registering this object in pMo's children.
        /// </summary>
        public EqptSpPd(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Called to mark the mo as dirty
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// A property to represent the ChildAction property value
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// A property to represent the Cksum property value
        /// </summary>
        public ushort Cksum {
            // For numeric attributes, a loaded 0 and a missing attribute both read as 0.
            get {
                return this.cksum;
            }
        }
        
        /// <summary>
        /// A property to represent the Len property value
        /// </summary>
        public ushort Len {
            get {
                return this.len;
            }
        }
        
        /// <summary>
        /// A property to represent the ModTs property value
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// A property to represent the NumPts property value
        /// </summary>
        public ushort NumPts {
            get {
                return this.numPts;
            }
        }
        
        /// <summary>
        /// A property to represent the PrtTy property value
        /// </summary>
        public ushort PrtTy {
            get {
                return this.prtTy;
            }
        }
        
        /// <summary>
        /// A property to represent the Sig property value
        /// </summary>
        public ushort Sig {
            get {
                return this.sig;
            }
        }
        
        /// <summary>
        /// A property to represent the Ver property value
        /// </summary>
        public ushort Ver {
            get {
                return this.ver;
            }
        }
        
        /// <summary>
        /// A method to add the child managed objects
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adding a ManagedObject that is not an AciBase throws InvalidCastException.
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptSpPd", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A clean object under Dirty is skipped together with its whole subtree.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for All. Other options yield an empty element
            // followed by the children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cksum", System.Xml.XmlConvert.ToString(this.cksum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("len", System.Xml.XmlConvert.ToString(this.len));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("numPts", System.Xml.XmlConvert.ToString(this.numPts));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("prtTy", System.Xml.XmlConvert.ToString(this.prtTy));
            }
            if ((option == WriteXmlOption.All)) {
                // An empty rn is rebuilt from dn by dropping everything through the last slash at
                // bracket depth zero. For example, "x/y/sppd" becomes "sppd".
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sig", System.Xml.XmlConvert.ToString(this.sig));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ver", System.Xml.XmlConvert.ToString(this.ver));
            }
            // This must follow the attributes, because XmlWriter refuses attributes after child
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // This must be captured before MoveToNextAttribute, because IsEmptyElement is false on
            // an attribute node.
            bool empty=r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cksum":
                            // Text such as "-1" or "65536" overflows ToUInt16. The catch then
                            // moves the raw value into xtraProperty.
                            this.cksum = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "len":
                            this.len = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "numPts":
                            this.numPts = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "prtTy":
                            this.prtTy = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rn":
                            // Depends on dn having been read earlier in the same attribute list.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sig":
                            this.sig = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ver":
                            this.ver = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // The key is the attribute name with its first letter capitalised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The raw value is kept under the same key whether the conversion or the Add
                    // call failed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing tag has no body, so reading on would run into the parent's content.
            if (empty)
                return;
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    // This element's end tag ends the load and leaves the reader on it.
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the type. The child is appended before its own subtree is
                // read.
                AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // With no placeholders in the format string, this always returns "None".
            return String.Format("None");
        }
    }
}
