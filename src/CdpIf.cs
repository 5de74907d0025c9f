/*
 * CdpIf holds string fields read from the attributes of a "cdpIf" element by LoadFromXml and
 * written back by WriteXml, much like the entity class beside it. The difference is naming: id,
 * set either by the two-argument constructor or by the "id" attribute, forms the rn "if-[id]"
 * under the fixed parent "sys/cdp/inst". Nested elements become child objects through ClassFactory
 * and are stored in the inherited child list, which childWriteXml serializes inside this element.
 * The static metas describe the fifteen attributes and the class, including six child class names.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;


    
    public class CdpIf : Calranex.Aci.ManagedObject
    {
       /// <summary>
       /// Null until loaded. Only id can also be set outside LoadFromXml, through the constructor
       /// that takes it.
       /// </summary>
       private string adminSt;
       private string childAction;
       private string descr;
       private string id;
       private string lcOwn;
       private string locDesc;
       private string modTs;
       private string monPolDn;
       private string name;
       private string nativeVlan;
       private string operSt;
       private string operStQual;
       private string portDesc;
       /// <summary>
       /// 1+2+4+8 = 15, the four lowest bits, as in the entity class; MarkDirty copies it into
       /// dirtyMask0.
       /// </summary>
       private const uint FLD_MASK0 = 1+2+4+8;
        
        public CdpIf(): base() 
        { 
        }
        /// <summary>
        /// pMo must be non-null, since AddManagedObject is called on it. Without an id, MakeRn
        /// yields "if-[]" until LoadFromXml supplies one.
        /// </summary>
        public CdpIf(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// id is assigned after the object has been registered with pMo, so it is still null during
        /// AddManagedObject. No check is made on its form or length.
        /// </summary>
        public CdpIf(ManagedObject pMo, string id) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }
        
        public override void MarkDirty() 
        {
            // Replaces the whole mask with 15 instead of adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getter-only properties: outside the constructor's id, only LoadFromXml gives them
        /// values.
        /// </summary>
        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }
        /// <summary>
        /// protected internal keeps this visible only to derived classes and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        /// <summary>
        /// Naming value that MakeRn wraps in brackets; a later "id" attribute in LoadFromXml
        /// overwrites the constructor's value.
        /// </summary>
        public string Id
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
        public string LocDesc
        {
            get
            {
                return locDesc;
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
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string NativeVlan
        {
            get
            {
                return nativeVlan;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        public string OperStQual
        {
            get
            {
                return operStQual;
            }
        }
        public string PortDesc
        {
            get
            {
                return portDesc;
            }
        }
        
        
        /// <summary>
        /// Adds mo to the child list without making this object its parent. The cast throws
        /// InvalidCastException for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies "cdpIf", the XML name recorded in Meta.
            this.WriteXml(w, "cdpIf", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode with no dirty state writes nothing, not even the children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only for All and in alphabetical order; any other option leaves
            // the element with no attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locDesc", locDesc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nativeVlan", nativeVlan);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operStQual", operStQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("portDesc", portDesc);
            }
            if (option == WriteXmlOption.All)
            {
                // Fallback rn from dn, removing everything through the last slash that is outside
                // square brackets. A slash inside brackets cannot end the match because the
                // balancing group d is still open there. Example: dn "sys/cdp/inst/if-[eth1/1]"
                // gives "if-[eth1/1]", keeping the slash within the id.
                w.WriteAttributeString("rn", ((((this.rn == null)|| (this.rn.Length < 1))&& (this.dn!= null)) && (this.dn.Length > 0)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes inside this element and receive the same option.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because the reader stops reporting element
            // emptiness once it moves onto an attribute.
            bool empty = r.IsEmptyElement;
             // The handle, even null, is passed unchanged to every child loaded below.
             this.SetHandle(Acihandle);
             
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly, including case. dn, rn and status go into
                    // inherited fields rather than this class's own.
                    switch (r.Name)
                    {
                        case "adminSt": this.adminSt = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        // Overwrites any id given to the constructor, which changes the result of
                        // MakeRn.
                        case "id": this.id = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "locDesc": this.locDesc = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "nativeVlan": this.nativeVlan = r.Value; break;
                        case "operSt": this.operSt = r.Value; break;
                        case "operStQual": this.operStQual = r.Value; break;
                        case "portDesc": this.portDesc = r.Value; break;
                        // Depends on attribute order: dn must already have been read for the
                        // fallback to apply.
                        case "rn": this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                         // Unknown attributes go to xtraProperty with the first letter
                         // upper-cased, e.g. "foo" becomes "Foo".
                         default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // On any exception from the switch, the value is written by indexer under the
                    // same key, and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag; reading on would consume the
            // parent's nodes.
            if (empty)
            {
                return;
            }
            // Stops at the first end tag at this level, which is this element's own, because each
            // child consumes its own content first.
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
                // ClassFactory chooses the class by element name. The child joins the list before
                // loading, so it remains there even if its load throws.
                AciBase ccm = ClassFactory.CreateObject(r.Name);
                this.child.Add(ccm);
                ccm.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Wraps id in square brackets; for id "eth1/1" it gives "if-[eth1/1]", and a null id
            // gives "if-[]".
            return string.Format("if-[{0}]",id);
        }

        
        
        public string MakePDn()
        {
            // Fixed parent dn, the same for every interface regardless of id.
            return string.Format("sys/cdp/inst");
        }

        
        
        /// <summary>
        /// The same seven privilege names are repeated in Meta; keep both lists in step.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{
        "access-protocol-l1",
        "access-protocol-l2",
        "admin",
        "fabric-protocol-l1",
        "fabric-protocol-l2",
        "tenant-ext-protocol-l2",
        "tenant-protocol-l2",};
        
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled",}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Descr, LocDesc and PortDesc share one pattern: up to 128 letters, digits, spaces and
        /// listed punctuation marks. Descr is the only one of the three marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Id is the only property with access type Naming, which matches the "{[Id]}" part of the
        /// naming pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LocDescMeta = new AciPropertyMeta("LocDesc", "locDesc", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Name is ReadWrite here, whereas the entity class marks its Name as CreateOnly.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NativeVlanMeta = new AciPropertyMeta("NativeVlan", "nativeVlan", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","down","up",}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Unlike the other named-value lists, this one includes values such as "admin-down" and
        /// "if-down" besides "up".
        /// </summary>
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down","defaultValue","if-down","unsupported","up",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta PortDescMeta = new AciPropertyMeta("PortDesc", "portDesc", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The XML name "cdpIf" and naming pattern "if-{[Id]}" agree with WriteXml and MakeRn. The
        /// meta also lists six child class names, the privileges from AccessPrivilege, and all
        /// fifteen property metas.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("CdpIf", "cdpIf", "if-{[Id]}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {"CdpAdjEp","CdpIfStats","FaultCounts","HealthInst","L2RsEthIf","NwRtPathToIf",}, new string[] {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[]{AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, LocDescMeta, ModTsMeta, MonPolDnMeta, NameMeta, NativeVlanMeta, OperStMeta, OperStQualMeta, PortDescMeta, RnMeta, StatusMeta});
    }
    
}
