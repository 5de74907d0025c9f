/*
 * Represents a named object under "uni/fabric" whose relative name is "dnsp-" plus its name, and
 * converts it to and from XML. LoadFromXml fills the fields from attributes and builds child
 * objects through ClassFactory. WriteXml writes them back, with a WriteXmlOption choosing which
 * attributes appear. The setters of the four writable strings check their RegularExpression
 * attribute and set a bit in dirtyMask0, so a Dirty write emits only what changed. The static meta
 * objects repeat each property's XML name, access type and pattern for use outside the instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;



namespace Calranex.Aci { 
    public class DnsProfile : ManagedObject {

        /// <summary>
        /// Apart from the four with setters, these fields are filled only by LoadFromXml and
        /// exposed through read-only properties.
        /// </summary>
        private string childAction;
        private string descr;
        private string epgDn;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// dirtyMask0 bit layout: bits 4 to 7 mark the writable strings here, while WriteXml uses
        /// literal bits 0 to 3 for dn, rn, status and the extra properties; FLD_MASK0 covers all
        /// eight.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x1u << 4;
        private const uint FLD_MASK0_NAME = 0x1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 0x1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 0x1u << 7;
        private const uint FLD_MASK0 = 0xFFu;
        
        public DnsProfile() : base() {
            
        }
        
        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent receives an
        /// object that already knows its parent.
        /// </summary>
        public DnsProfile(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }

		public override void MarkDirty() {
			// Replaces the mask rather than OR-ing into it, so a later Dirty write emits descr,
			// dn, name, ownerKey, ownerTag, rn, status and the extra properties.
			dirtyMask0 = FLD_MASK0;
		}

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
                // ValidateProperty throws a ValidationException on a mismatch before the mask or
                // field is touched, so a rejected value leaves the object unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string EpgDn {
            get {
               return this.epgDn;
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
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
               return this.name;
            }
            set {
                // The name also feeds MakeRn, so setting "corp" yields the relative name
                // "dnsp-corp".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
               return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
               return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        public ushort Uid {
            get {
               return this.uid;
            }
        }
        /// <summary>
        /// Appends only to the child list; unlike the parent-taking constructor, it sets no parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
		
		//Management access privilege
        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-mgmt"}; 
        /// <summary>
        /// Uses "dnsProfile" as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "dnsProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // With Dirty and nothing dirty, nothing is written, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
		    w.WriteStartElement(localName);

            // childAction, epgDn, lcOwn, modTs and uid are written only with All and never in a
            // Dirty write.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            // The trailing "|| true" makes the condition true for any non-Dirty option, or for
            // Dirty when the field's bit is set.
            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("descr", this.descr);

            // Bit 0 gates dn in a Dirty write.
            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("dn", this.dn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("epgDn", this.epgDn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);

            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("name", this.name);

            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("ownerKey", this.ownerKey);

            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("ownerTag", this.ownerTag);

            // When rn is empty but dn is set, the regex greedily strips everything up to the last
            // slash that sits outside square brackets, tracking depth with a balancing group.
            // "uni/fabric/dnsp-corp" gives "dnsp-corp", and "a/b-[x/y]" gives "b-[x/y]".
            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if(option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4) != 0 && (option == WriteXmlOption.Dirty || true)))
                w.WriteAttributeString("status", this.status);

            // Skipped when a "Uid" extra property exists, which happens when LoadFromXml could not
            // parse uid; otherwise the loop below would write a second uid attribute.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Extra properties are written back with their first character lowered, undoing the
            // raise done in LoadFromXml.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            // Children are written inside this element, after all attributes, with the same
            // option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, because IsEmptyElement is
            // false once the reader moves onto an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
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
                        case "epgDn":
                            this.epgDn = r.Value;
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
                            // The dn fallback sees dn only if the dn attribute came earlier in
                            // attribute order; otherwise an empty rn is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number or is above 65535, such as "70000",
                            // throws here, and the catch keeps the raw text as the "Uid" extra
                            // property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
    
                        default:
                            // Unknown attributes are kept under a name with a raised first letter;
                            // if that key already exists, Add throws and the catch overwrites the
                            // value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch(Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // An empty element has no content or end tag, so reading further would consume the
            // following sibling nodes.
            if (isEmpty) return;
            while(r.Read()) {
                
                // Stops at this element's end tag, which relies on each child's LoadFromXml
                // consuming up to and including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) break; 

                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class to create; the child is added to the list
                // before it loads its own attributes and content.
                AciBase a = ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A null name formats as an empty string, giving just "dnsp-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("dnsp-{0}",this.name);
        }
        
        
        /// <summary>
        /// The parent DN is fixed and does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }
        /// <summary>
        /// The patterns here are the unanchored forms of the property attributes; Name alone is
        /// marked Naming because it forms the relative name.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta                                     = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta                                        = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta EpgDnMeta                                     = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta                                     = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta                                     = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta                                      = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta                                  = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta                                  = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta                                        = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta                                    = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta                                       = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Lists the child class names this object may hold, the same privileges as
        /// AccessPrivilege, the "dnsp-{name}" template and all eleven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta                                                = new AciMoMeta("DnsProfile", "dnsProfile", "dnsp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{  "DnsDomain", "DnsProv", "DnsRsProfileToEpg", "DnsRsProfileToEpp", "DnsRtCtrlrDnsProfile", "DnsRtDnsProfile", "FaultDelegate"}, new string[]{"admin","fabric-protocol-mgmt"}, new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
    }   
    

    
} 
