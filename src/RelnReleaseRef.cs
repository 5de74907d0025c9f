using System.Linq;
using System.Xml;
using System;
using System.Dynamic;

namespace Calranex.Aci {
/// <summary>
/// RelnReleaseRef is a class which model its Managed Object counterpart in the Managed Information Tree
/// This class inherits from ManagedObject, to read all derived properties, please refer to all ancestor class
///  
/// METADATA
///     Abstract Class = no
///     Concrete Class Label = Reln Release Object Ref
///  
/// Managed Object Properties
///     * CtxDn  - Context Distinguished Name
///     * RaDn  - A distinguished name which holds a reference to the objects that the currect managed object maintains relativity with.  If this property is empty, the system will build the DN by adding the given SystemId and SystemType to the POL of this managed object.  
///     * PolDn  - Holds the Parent POL of the Reference.  If this attribute is empty, the system will build the DN by using the parent analysis of the mo and calculate the POL that way.  
///     * Svc  - Normally the managed object would look up the service attribute it was created upon, however, if the service attribute contained in the externally managed object is not the same as that of the managed object (meaning it's managed by another mo of it's type), the value must be declared here. 
///     * SystemId  - Holds the system Id of the external system this object references to.  If raDn is provided, the systemId will be dynamically calculated.  In the case it's not, the systemId will be calculate by using the parent analysis. 
///     * SystemType  - Holds the Syste Type Identity of the reference.  If this attribute is empty, the system will set it to 0
///     * ResolverLocal  - Resolver Local     Boolean of whether or not the resolver is set to local.  if it's set to true, the resolver link will always be local.  If set to false, the resolving link will be the controller of the object this resides under
/// </summary>

// 
// This class contains properties for Managed Object: relnReleaseRef
//                 
   public class RelnReleaseRef : ManagedObject {
        
        /// <summary>
        /// Fields hold raw attribute values from LoadFromXml. svc and systemId are uint and
        /// systemType is byte, so an absent attribute leaves them at 0 rather than null.
        /// </summary>
        private string childAction;
        private string ctxDn;
        private string lcOwn;
        private string modTs;
        private string polDn;
        private string raDn;
        private string resolverLocal;
        private uint svc;
        private uint systemId;
        private byte systemType;
        
        
        //constructor
        public RelnReleaseRef(){
        }
        
        /// <summary>
        /// The parent is set before this object registers with pMo, so pMo gets a child whose
        /// parent link is already in place. pMo must not be null.
        /// </summary>
        public RelnReleaseRef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// raDn is the naming value; MakeRn wraps it as relref-[raDn].
        /// </summary>
        public RelnReleaseRef(ManagedObject pMo, string raDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
  
            this.raDn = raDn;
  
        }
        

        // RaDn is Naming Property.
public static string[] AccessPrivilege = new string[] {"admin"}; 
        public static readonly  AciPropertyMeta CtxDnMeta = new AciPropertyMeta( "CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta PolDnMeta = new AciPropertyMeta( "PolDn", "polDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta RaDnMeta = new AciPropertyMeta( "RaDn", "raDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// resolverLocal stays a string, so any of "true", "yes", "false", "no" or "defaultValue"
        /// is kept exactly as received.
        /// </summary>
        public static readonly  AciPropertyMeta ResolverLocalMeta = new AciPropertyMeta( "ResolverLocal", "resolverLocal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta SvcMeta = new AciPropertyMeta( "Svc", "svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta SystemIdMeta = new AciPropertyMeta( "SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The "0-4294967295" range is wider than a byte can hold; the byte field and
        /// XmlConvert.ToByte limit systemType to 0–255.
        /// </summary>
        public static readonly  AciPropertyMeta SystemTypeMeta = new AciPropertyMeta( "SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The naming pattern relref-{[RaDn]} is what MakeRn reproduces. FaultInst and
        /// RelnReleaseObj are the child classes declared here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnReleaseRef", "relnReleaseRef", "relref-{[RaDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst","RelnReleaseObj" }, new string[] {"admin"}, new AciPropertyMeta [] { CtxDnMeta,DnMeta,LcOwnMeta,ModTsMeta,PolDnMeta,RaDnMeta,ResolverLocalMeta,RnMeta,StatusMeta,SvcMeta,SystemIdMeta,SystemTypeMeta } );
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }


        public string CtxDn {
            get {
                return this.ctxDn;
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

        public string PolDn {
            get {
                return this.polDn;
            }
        }

        public string RaDn {
            get {
                return this.raDn;
            }
        }

        public string ResolverLocal {
            get {
                return this.resolverLocal;
            }
        }

        public uint Svc {
            get {
                return this.svc;
            }
        }

        public uint SystemId {
            get {
                return this.systemId;
            }
        }

        public byte SystemType {
            get {
                return this.systemType;
            }
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "relnReleaseRef", option);
        }
        
                        /// <summary>
                        /// 0xF sets bits 0–3; MarkDirty copies the whole mask into dirtyMask0.
                        /// </summary>
                        private const uint FLD_MASK0 = (uint) 0xF;
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, not even its element, so its children
            // are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);

            // Every attribute is gated on All, so Dirty mode writes only the bare element and its
            // children. Null string fields come out as empty attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDn", this.ctxDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("polDn", this.polDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("raDn", this.raDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("resolverLocal", this.resolverLocal);
            }

            if (option == WriteXmlOption.All) {
                // With no stored rn, rn is taken from dn by dropping everything up to the last "/"
                // outside brackets. The balancing group skips slashes inside [...]:
                // "uni/relcont/relref-[a/b]" gives "relref-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ?
                    System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
                // XmlConvert writes the numbers culture-independently, so LoadFromXml can parse
                // them back with XmlConvert.
                w.WriteAttributeString("svc", XmlConvert.ToString((uint) this.svc));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("systemId", XmlConvert.ToString((uint) this.systemId));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("systemType", XmlConvert.ToString( this.systemType));
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }


        // LoadFromXml Methods

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes, because on an attribute node
            // it reports false and a self-closing element would then be treated as having content.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Set attributes
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctxDn":
                            this.ctxDn = r.Value;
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
                        case "polDn":
                            this.polDn = r.Value;
                            break;
                        case "raDn":
                            this.raDn = r.Value;
                            break;
                        case "resolverLocal":
                            this.resolverLocal = r.Value;
                            break;
                        case "rn":
                            // The fallback reads this.dn, so it can derive rn only when dn came
                            // earlier among the attributes.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ?
                                System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svc":
                            // A non-numeric, negative or too-large value makes XmlConvert throw,
                            // so the catch below keeps the raw text in xtraProperty and svc keeps
                            // its previous value.
                            this.svc = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemId":
                            this.systemId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "systemType":
                            // Values above 255, such as "300", overflow a byte and take the catch
                            // path, like other values that fail to parse.
                            this.systemType = XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached both on parse failures and when Add throws, for example on a name
                    // already present. The raw text is stored through the indexer under the
                    // capitalized name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume sibling nodes.
            if (isempty) 
                return;
            // Loop at Next Element to create child managed object
            while (r.Read())  {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // here closes this element. Whitespace, text and comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class. The child joins this.child before it loads, so
                // it stays listed even if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }




        public override string MakeRn()
        {
                    // raDn "uni/tn-a" gives "relref-[uni/tn-a]"; a null raDn gives "relref-[]".
                    return string.Format("relref-[{0}]", raDn);
        }

    /// <summary>
    /// PDn is class own dynamic method to builds its parent distinguished name.
    /// </summary>	
            public string MakePDn() {
            // Always returns the literal "relcont", whatever the object's state.
            return string.Format("relcont");
        }

        /// <summary>
        /// Unlike the constructors, this neither sets mo's parent link nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    }
}
