namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    /// Model of an LDAP provider group under the fixed parent "uni/userext/ldapext". It tracks
    /// which writable properties changed so that WriteXml can send only those.
    /// </summary>
    public class AaaLdapProviderGroup : ManagedObject {
        
        // Managed Object related constants start here
        // Property masks start here
        private const uint FLD_MASK0_DESCR = 0x10;
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are tested in WriteXml for dn, rn, status and the extra
        /// properties. The constants here start at 0x10 so they never collide with those bits.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_OWNERKEY = 0x40;
        private const uint FLD_MASK0_OWNERTAG = 0x80;
        /// <summary>
        /// All eight bits, 0x01 through 0x80. MarkDirty uses this to make a Dirty write emit every
        /// tracked attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;
        // Property masks end here
        
        public AaaLdapProviderGroup() {
        }
        
        /// <summary>
        /// Sets the parent link before the parent registers this object, so the child is already
        /// linked to its parent when it is added.
        /// </summary>
        public AaaLdapProviderGroup(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites the mask rather than OR-ing into it. Afterwards dn, rn, status, the extra
        /// properties and every field-specific bit all count as changed.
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
        
        private uint snmpIndex;
        
        private ushort uid;
        
        /// <summary>
        /// Read-only: only LoadFromXml sets this, and only a WriteXml with the All option sends it
        /// back.
        /// </summary>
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
                // Validation runs before the dirty bit and the field are touched. A value that
                // fails throws ValidationException and leaves both unchanged. A null value passes
                // the RegularExpression check.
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
        /// Length only, 1 to 127 characters, with no character restriction. This differs from the
        /// login-domain name pattern.
        /// </summary>
        [StringLength(127, MinimumLength=1)]
        public string Name {
            get {
                return this.name;
            }
            set {
                // An empty string fails the minimum length of 1. Null passes StringLength, so
                // MakeRn can still produce "ldapprovidergroup-" with nothing after it.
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
        
        /// <summary>
        /// Limited to 64 characters, half the 128 allowed for Descr and OwnerKey.
        /// </summary>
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
        
        public uint SnmpIndex {
            get {
                return this.snmpIndex;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Adds directly to the child list without setting the child's parent. The pMo constructor
        /// sets the parent link instead.
        /// </summary>
        public  void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "aaaLdapProviderGroup", option);
        }
        
        /// <summary>
        /// With the Dirty option, an object that is not dirty writes nothing at all, including its
        /// children. With All, the server-owned read-only attributes are added as well.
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
                // A missing rn is derived from the last segment of dn. For example, dn
                // "uni/userext/ldapext/ldapprovidergroup-corp" gives rn "ldapprovidergroup-corp".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("SnmpIndex")) {
                w.WriteAttributeString("snmpIndex", XmlConvert.ToString(this.snmpIndex));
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
                // Unrecognised or unparsable attributes kept by LoadFromXml are written back.
                // Their keys get their first letter lowered again to restore the attribute name.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, so they must come after all attributes and
            // before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fields are assigned directly, not through the property setters. Loading therefore skips
        /// validation and sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving to the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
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
                            // The fallback uses dn only if dn was already read, so it depends on
                            // dn coming before rn in the attribute order.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "snmpIndex":
                            // A value that is not a valid uint throws here, for example "-1" or
                            // "4294967296". The catch below keeps the raw text as an extra
                            // property instead.
                            this.snmpIndex = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A failed conversion is not fatal: the attribute is kept under its name with
                    // the first letter raised, and loading goes on.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so reading stops
            // after the attributes.
            if (isEmptyElement) {
                return;
            }
            // Each child element is built by its tag name and loads its own subtree. The
            // EndElement that stops this loop is therefore this object's own end tag. Text and
            // other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it sits in the list even if its own
                // LoadFromXml throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        // Functions begin here
        public override string MakeRn()  {
            // With name "corp" this gives "ldapprovidergroup-corp", which matches the
            // "ldapprovidergroup-{name}" pattern in Meta.
            return string.Format("ldapprovidergroup-{0}", this.name);
        }
        
        public string MakePDn()  {
            // The parent DN is fixed. A full DN is therefore "uni/userext/ldapext/" followed by
            // MakeRn(), for example "uni/userext/ldapext/ldapprovidergroup-corp".
            return string.Format("uni/userext/ldapext");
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
        /// Naming property: its value is part of the rn, so changing Name addresses a different
        /// object. The bounds 1 and 127 match the StringLength attribute on Name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 127, null, new string[] {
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
        
        public static readonly AciPropertyMeta SnmpIndexMeta = new AciPropertyMeta("SnmpIndex", "snmpIndex", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });
        
        /// <summary>
        /// Class metadata: XML tag, rn pattern, the child classes allowed, the required privileges
        /// and the property list. SnmpIndex appears here but not in the login-domain metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaLdapProviderGroup", "aaaLdapProviderGroup", "ldapprovidergroup-{name}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                "AaaProviderRef", 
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
                SnmpIndexMeta, 
                StatusMeta, 
                UidMeta
            });
    }
}
