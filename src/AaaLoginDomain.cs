namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    /// Model of a login domain under the fixed parent "uni/userext". Its change tracking and XML
    /// handling work the same way as in the LDAP provider group.
    /// </summary>
    public class AaaLoginDomain : ManagedObject {
        
        // Managed Object related constants start here
        // Property masks start here
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_OWNERKEY = 0x40;
        private const uint FLD_MASK0_OWNERTAG = 0x80;
        /// <summary>
        /// Covers 0x01 through 0x80. The low four bits are tested in WriteXml for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;
        // Property masks end here
        
        public AaaLoginDomain() {
        }
        
        /// <summary>
        /// Links the parent first, then lets the parent register this object as a child.
        /// </summary>
        public AaaLoginDomain(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets every tracked bit, so the next Dirty write sends all writable attributes plus dn,
        /// rn, status and the extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private ushort uid;
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // A failed check throws before the dirty bit or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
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
        
        /// <summary>
        /// Must start with a letter or digit, then up to 63 letters, digits or underscores, for 1
        /// to 64 characters in all. Hyphens and spaces are rejected. Null passes the pattern check.
        /// </summary>
        [RegularExpression("^[a-zA-Z0-9][a-zA-Z0-9_]{0,63}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Only appends to the child list. The child's parent link is not set here.
        /// </summary>
        public  void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "aaaLoginDomain", option);
        }
        
        /// <summary>
        /// Dirty writes skip a clean object entirely, including its children. Only All emits
        /// childAction, lcOwn, modTs and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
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
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                // Falls back to the last dn segment. For example, "uni/userext/logindomain-ops"
                // gives "logindomain-ops".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                // Extra properties round-trip: keys were stored with the first letter raised and
                // are lowered back here.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loading bypasses the setters, so values are not validated and no dirty bits are set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before attribute navigation moves the reader off the element node.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                            // Derivation from dn works only when dn appeared earlier among the
                            // attributes.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535 or non-numeric text throws here. The
                            // catch stores it as an extra property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // The attribute is kept under its name with the first letter raised, and
                    // loading continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Ends at this element's own end tag, because each child consumes its subtree in its
            // own LoadFromXml.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        // Functions begin here
        public override string MakeRn()  {
            // With name "ops" this gives "logindomain-ops", matching the "logindomain-{name}"
            // pattern in Meta.
            return string.Format("logindomain-{0}", this.name);
        }
        
        public string MakePDn()  {
            // The parent DN is fixed, so the full DN is "uni/userext/" followed by MakeRn().
            return string.Format("uni/userext");
        }
        
        // Functions end here
        public static string[] AccessPrivilege = new string[] {
            "aaa",
            "admin"
        };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue", 
                    "never"
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// Naming property with no length bounds given. The pattern itself limits the name to 64
        /// characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[a-zA-Z0-9][a-zA-Z0-9_]{0,63}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// The allowed child classes differ from the LDAP provider group, and there is no SnmpIndex
        /// property.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaLoginDomain", "aaaLoginDomain", "logindomain-{name}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                "AaaDomainAuth", 
                "AaaRtLoginDomain", 
                "FaultDelegate"
            }, new string[] {
                "aaa", 
                "admin"
            }, new AciPropertyMeta[] {
                DescrMeta, 
                DnMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                NameMeta, 
                OwnerKeyMeta, 
                OwnerTagMeta, 
                RnMeta, 
                StatusMeta, 
                UidMeta
            });
    }
}
