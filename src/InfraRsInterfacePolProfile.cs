/*
 * Represents one relation object named by its target DN, tDn, and converts it between an object
 * and XML. LoadFromXml copies each attribute into a field. Unknown names, and any case that
 * throws, go into xtraProperty instead. It then builds child objects through ClassFactory and
 * loads them recursively. WriteXml works the other way: it writes the attributes and then the
 * children. The static AciPropertyMeta and AciMoMeta instances describe the attributes and the
 * naming pattern, and MakeRn builds the relative name from tDn. In any mode other than All,
 * WriteXml writes no attributes of its own.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// The members dn, rn, status, dirtyMask0, child and xtraProperty are used below without being
    /// declared here, so they are inherited from ManagedObject or its bases.
    /// </summary>
    public class InfraRsInterfacePolProfile : ManagedObject {
        /// <summary>
        /// Leaves every field null and no parent set. All public properties are read-only, so
        /// LoadFromXml is the only member here that fills the fields of an object built this way.
        /// </summary>
        public InfraRsInterfacePolProfile():base() {}
        /// <summary>
        /// Links the two objects both ways: this object records pMo as its parent, and pMo lists
        /// this object. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public InfraRsInterfacePolProfile(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Chains to the parent constructor first. This object is therefore already added to pMo
        /// before tDn, the value MakeRn names it by, is assigned.
        /// </summary>
        public InfraRsInterfacePolProfile(ManagedObject pMo, string tDn):this(pMo){
            this.tDn = tDn ;
        }
        //Override the default Markdirty method
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0 ;
        }
        
        private string childAction;
        private string deplSt;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Bits 0x1 through 0x8 together. In this class only MarkDirty reads it, and WriteXml tests
        /// none of these bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU; 
        /// <summary>
        /// childAction has no AciPropertyMeta entry in Meta. It is written only in All mode.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
      
        }
        public string DeplSt {
            get {
                return deplSt;
            }
      
        }
        public string ForceResolve {
            get {
                return forceResolve;
            }
      
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
      
        }
        public string ModTs {
            get {
                return modTs;
            }
      
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
      
        }
        public string RType {
            get {
                return rType;
            }
      
        }
        public string State {
            get {
                return state;
            }
      
        }
        public string StateQual {
            get {
                return stateQual;
            }
      
        }
        public string TCl {
            get {
                return tCl;
            }
      
        }
        /// <summary>
        /// The naming value. It is set only by the two-argument constructor or by LoadFromXml, and
        /// MakeRn embeds it in brackets.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
      
        }
        public string TType {
            get {
                return tType;
            }
      
        }
        
		/// <summary>
		/// Holds the same two privilege names that Meta is built with.
		/// </summary>
		public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" } ;
		
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name. The deplSt
        /// pattern accepts up to eleven comma-terminated tokens plus one final token from the same
        /// list, so at most twelve values, e.g. none,delivered.
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The modTs pattern is a timestamp with an optional three-digit fraction and an optional
        /// +hh:mm offset. "never" is listed as an alternative value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, e.g. created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccPortP", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming, which matches the {[TDn]} placeholder in the name pattern that Meta is
        /// given.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Gives the element name infraRsInterfacePolProfile, the relative-name pattern
        /// rsinterfacePolProfile-{[TDn]} that MakeRn follows, OutputOnly access, three class names,
        /// the privileges, and the fourteen property metas listed above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsInterfacePolProfile", "infraRsInterfacePolProfile", "rsinterfacePolProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCreatedBy", "FaultCounts", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta}) ;
		/// <summary>
		/// Appends to child without calling SetParentManagedObject, unlike the pMo constructor.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add(mo);
        }
        /// <summary>
        /// Supplies the class's own element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "infraRsInterfacePolProfile", option) ;
		}
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // In Dirty mode the element is skipped when IsDirty returns false. When it returns
            // true the element is still written, but because every attribute test below requires
            // All, it holds only what childWriteXml adds.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("childAction", childAction);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("deplSt", deplSt);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("dn", dn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("forceResolve", forceResolve);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("modTs", modTs);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("rType", rType);
            }
            if ( option == WriteXmlOption.All )
            {
            	// When rn is empty but dn is set, the relative name is derived from dn. The
            	// pattern tracks square-bracket depth with the balancing group d, matches the
            	// longest prefix that ends in a slash outside brackets, and removes it. For dn
            	// a/b/rsinterfacePolProfile-[c/d] this leaves rsinterfacePolProfile-[c/d], because
            	// the slash inside the brackets is not at depth zero.
            	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("state", state);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("stateQual", stateQual);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("status", status);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("tCl", tCl);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("tDn", tDn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("tType", tType);
            }
            
            // Children come after every attribute, because XmlWriter accepts attributes only
            // before any content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
		}
        
		/// <summary>
		/// Reads the attributes of the element the reader is on, then its child elements. For a
		/// non-empty element it returns once this element's end tag has been read.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // The same Acihandle is later passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            // Each attribute has its own try, so a failure affects only that attribute and the
            // loop goes on.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deplSt":
                            this.deplSt = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses the same dn-based derivation as WriteXml. It only takes effect
                            // if the dn attribute came earlier in the element, since otherwise dn
                            // is still unset at this point.
                            this.rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Attribute names not listed above are kept in xtraProperty under the
                            // key that Utils.FirstCharUpper returns. Note that WriteXml in this
                            // class does not write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
                    }
                }
                catch {
                    // If a case throws, the raw value is stored through the indexer instead, so
                    // the attribute is kept rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
         	// An empty element has no end tag. Reading further would consume the parent's content.
         	if (empty) {
                return;
            }
			
		    // Each non-empty child's LoadFromXml reads through that child's own end tag. So the
		    // first EndElement seen here belongs to this element.
		    while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Skips text, whitespace and comments between the child elements.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                } 
                
				// ClassFactory picks the child type from the element name. The child is added to
				// the list before loading, so it stays listed even if its load throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child) ;
                child.LoadFromXml(r, Acihandle);
            }		
        }
        /// <summary>
        /// Puts tDn in brackets, e.g. tDn a/b gives rsinterfacePolProfile-[a/b]. A null tDn formats
        /// as empty, giving rsinterfacePolProfile-[].
        /// </summary>
        public override string MakeRn(){
        	return string.Format(@"rsinterfacePolProfile-[{0}]", tDn);
        }
		
        /// <summary>
        /// Always returns the literal text None and reads no field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
