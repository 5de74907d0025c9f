/*
 * Represents a relation object with the fixed relative name rsl2InstPol, whose target DN tDn
 * callers can set, and converts it between an object and XML. LoadFromXml fills fields from
 * attributes, keeping unknown or unconvertible ones in xtraProperty, then loads child elements
 * through ClassFactory. WriteXml writes every attribute in All mode. In Dirty mode it writes only
 * those of dn, rn, status, tDn and the extra properties whose bits are set in dirtyMask0. In this
 * class only the TDn setter and MarkDirty change that mask.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Unlike the tDn-named relation in the other file, this class has no constructor taking tDn
    /// and does not override MakeRn. Meta gives it a fixed relative name.
    /// </summary>
    public class InfraRsL2InstPol : ManagedObject {
        public InfraRsL2InstPol():base() {}
        /// <summary>
        /// Links the two objects both ways; pMo must not be null, because AddManagedObject is
        /// called on it.
        /// </summary>
        public InfraRsL2InstPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //Override the default Markdirty method
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0 ;
        }
        
        private string childAction;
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
        /// Declared as ushort, so LoadFromXml accepts only 0 to 65535. Any other text ends up in
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 0x10 belongs to tDn. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 inline for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10U; 
        /// <summary>
        /// All five bits together: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU; 
        protected internal string ChildAction {
            get {
                return childAction;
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
        /// The only settable property in this class, matching the ReadWrite TDnMeta.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
            set {
                    // Uses OR, so the other bits are kept. Any assignment sets the bit, even one
                    // that repeats the current value.
                    dirtyMask0 |= FLD_MASK0_TDN ;
                    tDn = value;
            }
        }
        public string TType {
            get {
                return tType;
            }
      
        }
        /// <summary>
        /// Stays 0 when the uid attribute is absent or fails to convert.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
      
        }
        
		public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" } ;
		
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "l2InstPol", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ReadWrite here, while the tDn-named relation marks its TDn as Naming.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta with a non-string type, typeof(ushort), matching the field.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declares InputOutput access and the fixed relative name rsl2InstPol. Its fourteen
        /// property metas include Uid in place of DeplSt.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsL2InstPol", "infraRsL2InstPol", "rsl2InstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta}) ;
		public void AddChild(ManagedObject mo){
			child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "infraRsL2InstPol", option) ;
		}
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // Dirty mode returns early when IsDirty is false. Otherwise each attribute below has
            // its own test.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("childAction", childAction);
            }
            // dn is written in every mode except Dirty, and in Dirty only when bit 0x1 is set. For
            // example, with mask 0x10 from the TDn setter alone, a Dirty write of this element
            // omits dn, rn, status and the extras, and writes tDn.
            if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x1u ) != 0 )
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
            if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x2u ) != 0 )
            {
            	// Derives rn from dn the same way as the other relation class: it removes the
            	// longest prefix ending in a slash outside square brackets. So dn a/b/rsl2InstPol
            	// gives rsl2InstPol.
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
            // Follows the same Dirty rule as dn and rn, using bit 0x4.
            if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x4u ) != 0 )
            {
            	w.WriteAttributeString("status", status);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("tCl", tCl);
            }
            // Tests the named constant because the TDn setter sets this same bit.
            if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & FLD_MASK0_TDN ) != 0 )
            {
            	w.WriteAttributeString("tDn", tDn);
            }
            if ( option == WriteXmlOption.All )
            {
            	w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty holds Uid. The catch in LoadFromXml puts unconvertible uid
            // text there, so that raw text is written by the extras loop below instead of the
            // default 0.
            if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
            	w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Writes every extra property, under the name Utils.FirstCharLower returns, in any
            // mode but Dirty. In Dirty mode it writes them only when bit 0x8 is set.
            if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x8u ) != 0 )
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]) ;
                }
            }
            
            // Children come after every attribute, because XmlWriter accepts attributes only
            // before any content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
		}
        
		/// <summary>
		/// Reads the attributes, then the child elements. For a non-empty element it returns once
		/// this element's end tag has been read.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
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
                            // Derives rn from dn only if the dn attribute was read earlier in the
                            // element.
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
                            // Assigns the field directly rather than through the TDn setter, so
                            // loading leaves dirtyMask0 unchanged.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535, e.g. 70000. The catch below then stores the text
                            // in xtraProperty and uid keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
                    }
                }
                catch {
                    // Stores the raw value through the indexer, so the attribute is kept and the
                    // loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
         	// An empty element has no end tag. Reading further would consume the parent's content.
         	if (empty) {
                return;
            }
			
		    // Each non-empty child reads through its own end tag, so the first EndElement seen
		    // here closes this element. Non-element nodes are skipped.
		    while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                } 
                
				// ClassFactory picks the child type from the element name. The child is listed
				// before it loads and receives the same Acihandle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child) ;
                child.LoadFromXml(r, Acihandle);
            }		
        }
        /// <summary>
        /// Always returns the literal text None and reads no field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
