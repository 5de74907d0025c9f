using System;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Calranex.Aci
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// DnsProf class.
    /// used internally.
    /// </summary>
    public class DnsProf : ManagedObject
    {
        /// <summary>
        /// DnsProf
        /// </summary>
        public DnsProf()
            : base()
        {
        
        }
        
        /// <summary>
        /// Attaches this object under the given parent and registers it in the parent's child
        /// collection. The parent must be non-null.
        /// </summary>
        public DnsProf(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Marks all tracked fields dirty at once with FLD_MASK0 (15, bits 0 to 3).
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        private string childAction;
        
        /// <summary>
        /// ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Descr.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        
        /// <summary>
        /// LcOwn.
        /// LcOwn indicates the source of this object. ModificationTimestamp shows the time of modification, if known, or never when the LcOwn value is local.Value set to policy indicates that the policy manager instantiated this object, and value set to replica shows that the object is a policy update received from a replica copy. Any local modification of such object turns this flag into the local value. The implicit value indicates that the object role is derived from containment hierarchy, and value resolveOnBehalf shows that the role was  instantiated on demand by the local policy element (PE) or by name resolution algorithms. The PE can release instantiated policy at any time.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// ModTs.
        /// ModificationTimestamp indicates the date and time the LcOwn was turned into local from some other owner's value.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Name.
        /// The DNS profile name. The maximum size is 64 characters.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        
        /// <summary>
        /// OwnerKey.
        /// The key for enabling clients to own their data for entity correlation.
        /// </summary>
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }
        
        /// <summary>
        /// OwnerTag.
        /// A tag for enabling clients to add their own data. For example, to indicate who created this object.
        /// </summary>
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }
        
        /// <summary>
        /// Vrf.
        /// Class dnsProf represents the DNS profile specifically assigned for a tenant. The assignment of the management IP address to a particular VRF is represented by the class mgmtInB. The mgmtInB class instance is represented by the distinguished name uni/tn-mgmt/mgmtp-default/inb-&lt;name&gt;.
        /// </summary>
        public string Vrf
        {
            get
            {
                return this.vrf;
            }
        }
        
        /// <summary>
        /// Appends without a duplicate check, so repeated calls add repeated children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// DnsProf
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        
        private string descr;
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        private string lcOwn;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        private string modTs;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        
        private string name;
        /// <summary>
        /// Name is the naming property, 1 to 64 characters from letters, digits, '-', '.', ':' and
        /// '_'. It fills "prof-{name}", so "default" gives "prof-default".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string ownerKey;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string ownerTag;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string vrf;
        /// <summary>
        /// Vrf is read-only, with a length of 0 to 512, which is twice the 256 allowed for dn.
        /// </summary>
        public static readonly AciPropertyMeta VrfMeta = new AciPropertyMeta("Vrf", "vrf", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        
        
        /// <summary>
        /// The relative name template "prof-{name}" must agree with MakeRn. DnsDom, DnsProvider and
        /// FaultDelegate are the child classes listed for this object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsProf", "dnsProf", "prof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DnsDom", "DnsProvider", "FaultDelegate" }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, VrfMeta });

        /// <summary>
        /// WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dnsProf", option);
        }
        /// <summary>
        /// A clean object under the Dirty option writes nothing. Otherwise attributes appear only
        /// under All, so the Dirty output carries only the element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // Derives rn from the text after the last '/' of dn when rn is empty. For example,
                // dn "sys/dns/prof-default" writes "prof-default".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vrf", this.vrf);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attributes are visited, since moving to an attribute changes
            // what the reader reports.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // The fallback to dn needs the dn attribute to have been read earlier
                            // in the same element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vrf":
                            this.vrf = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept, with their first letter upper-cased, as
                            // extra properties.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed assignment falls back to storing the attribute as an extra
                    // property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no child content and no end tag, so the load stops here.
            if (isEmpty)
            {
                return;
            }
            // Each child consumes its own subtree, so the first EndElement reached here closes
            // this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to create. The child is added before loading,
                // so a partly loaded child remains attached if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the relative name.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("prof-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the fixed parent "sys/dns", so together with MakeRn the full name for
            // "default" would be "sys/dns/prof-default".
            string pdn = string.Format("sys/dns");
            return pdn;
        }

        private const uint FLD_MASK0 = 15;
    }
}
