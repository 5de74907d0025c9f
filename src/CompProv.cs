/*
 * CompProv represents one named node in a tree of managed objects. Its property values are read
 * from XML and written back out as XML. Static metadata records each property's XML name, type,
 * access kind, length bounds, pattern and allowed values. Meta ties these to the class's allowed
 * child class names and its naming pattern. LoadFromXml fills the private fields from attributes
 * and then builds child objects recursively through ClassFactory. WriteXml emits the element, then
 * its attributes and children, and MakeRn and MakePDn supply the naming parts.
 */
#pragma warning disable 1591
namespace Calranex.Aci
{
    using System.Xml;
    using System;
    ///<summary> 
    ///A logical grouping of compute controllers associated with a specific vendor.
    ///</summary>
    public class CompProv : ManagedObject
    {
        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public CompProv():base() {		}
        /// <summary>
        /// The link is made both ways: the parent is recorded first, then this object registers
        /// itself with it. A null pMo makes the AddManagedObject call throw.
        /// </summary>
        public CompProv(ManagedObject pMo) : base()
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Plain assignment, so it replaces whatever mask was set before rather than adding
            // bits to it.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///access Privilege . <br/>
        /// admin <br/>
        /// vmm-connectivity <br/>
        ///</summary>
        public static string[] AccessPrivilege = {
            "admin",
            "vmm-connectivity",
        };


        /// <summary>
        /// Accepts at most 128 characters, each from the listed punctuation, letters and digits; an
        /// empty description also matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// LcOwn is limited to the listed values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Pattern for a timestamp shaped like YYYY-MM-DDTHH:MM:SS, with optional three-digit
        /// fractional seconds and an optional +HH:MM offset; "never" is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Name is the naming property, 1 to 128 characters long; MakeRn builds the relative name
        /// from it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Matches up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Microsoft", "VMware", "defaultValue", }, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The rn pattern "prov-{name}" matches MakeRn, and the XML name "compProv" matches the
        /// element WriteXml writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompProv", "compProv", "prov-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CompCtrlr", "CompDom", "CompRsProvP", "FaultCounts", "HealthInst"}, new string[] {"admin","vmm-connectivity"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, VendorMeta});


        /// <summary>
        /// None of the properties has a setter, so values arrive only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// description  
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public ulong Id
        {
            get
            {
                return id;
            }
        }


        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// name  
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }


        public string Vendor
        {
            get
            {
                return vendor;
            }
        }


        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string vendor;

        /// <summary>
        /// Adds a child ManagedObject.
        /// </summary>
        /// <param name="mo">ManagedObject that need to be added as a child.</param>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compProv", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);    
            // Each attribute is written only when option is All, so any other option produces the
            // element with its children and no attributes.
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("childAction", childAction);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("descr", descr);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("dn", dn);
            };            
            if (option == WriteXmlOption.All)
            {
                    // XmlConvert formats the ulong in culture-independent form, and LoadFromXml
                    // reads it back with ToUInt64.
                    w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("lcOwn", lcOwn);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("modTs", modTs);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("monPolDn", monPolDn);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("name", name);
            };            
            if (option == WriteXmlOption.All)
            {
                    // When rn is empty and dn is set, the regex removes everything up to the last
                    // slash that lies outside square brackets; balancing groups keep track of
                    // bracket depth. For example, dn "a/b[c/d]" gives rn "b[c/d]".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("status", status);
            };            
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("vendor", vendor);
            };            
            // Children are written inside this element, after its attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving onto attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool inChild = r.IsEmptyElement;
            // The handle is set before any child is loaded, and the same handle is passed down to
            // every child.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            // Invalid or out-of-range text makes ToUInt64 throw. The catch then
                            // stores the raw text as an extra property and leaves id unchanged.
                            id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // dn is used only if its attribute came earlier on the element;
                            // otherwise dn is still unset here and the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        default:
                            // Attributes not matched above are kept under a key produced by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break; 
                    }
                } catch
                {
                    // Any exception from the switch lands here, including one from the Add above,
                    // and the raw value is then stored through the indexer under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                     
                }
            }
            
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent or to siblings.
            if(inChild)
                return;
            
            // Every child's LoadFromXml consumes everything up to its own end tag. The first
            // EndElement this loop sees is therefore this element's own, and text or whitespace
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {                    
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                	continue;
                }
                
                // The element name selects the class to create, and the result is cast to AciBase
                // before it is added as a child.
                AciBase aci = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aci);

                aci.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, name "vm1" gives "prov-vm1"; a null name gives "prov-".
            return string.Format("prov-{0}", name);
        }
        public string MakePDn() {
            // With no arguments, string.Format returns the constant "comp" unchanged.
            return string.Format("comp");
        }
    }
}
#pragma warning restore 1591
