/*
 * Holds one read-only runtime record of reference counts, small state codes and timestamp strings,
 * filled from and written back to XML. LoadFromXml sets the handle, copies each known attribute
 * into its field, keeps unknown or unparsable attributes as raw text in xtraProperty, and then
 * builds child objects through ClassFactory, recursing into each one. WriteXml reverses this by
 * writing the fields as attributes and then the children inside one element. Fields change only
 * through LoadFromXml, since the properties have getters alone. The static Meta objects describe
 * each attribute's XML name, type and allowed values.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Security.Authentication;
using System.Timers;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;
namespace Calranex.Aci { 
	// Begin Class EthpmInstRuntime
	public class EthpmInstRuntime : ManagedObject{
	    
		/// <summary>
		/// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
		/// it.
		/// </summary>
		public EthpmInstRuntime() {
		}
		
		public EthpmInstRuntime(ManagedObject pMo)
		{
			// The parent link is set before this object is handed to the parent, so the parent's
			// AddManagedObject can already see it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
		      // Assigns the whole mask (0xf, the four low bits) in one step rather than setting
		      // bits one field at a time, so every tracked field counts as changed.
		      dirtyMask0 = FLD_MASK0;
        }
		// derive accessors
		public string BundleIfList{
			get {
				return bundleIfList;
			}
		}
            
		/// <summary>
		/// Unlike the other accessors, this one is protected internal, so code outside the assembly
		/// can't read childAction except through subclasses.
		/// </summary>
		protected internal string ChildAction{
		    get { 
		        return childAction;
		    }
		}
            
		public uint DceSwId{
			get {
				return dceSwId;
			}
		}
            
		public uint Dot1qRefCount{
			get {
				return dot1qRefCount;
			}
		}
            
		public uint EeeRefCount{
			get {
				return eeeRefCount;
			}
		}
            
		public uint EthertypeRefCount{
			get {
				return ethertypeRefCount;
			}
		}
            
		public uint FabpathCfgRefCount{
			get {
				return fabpathCfgRefCount;
			}
		}
            
		/// <summary>
		/// Byte-typed state values are parsed with XmlConvert.ToByte, so anything above 255 never
		/// reaches this field and ends up in xtraProperty instead.
		/// </summary>
		public byte FeaturePongState{
			get {
				return featurePongState;
			}
		}
            
		public uint IssuPacerRefCount{
			get {
				return issuPacerRefCount;
			}
		}
            
		public uint L3SatportRefCount{
			get {
				return l3SatportRefCount;
			}
		}
            
		public string LbIfs{
			get {
				return lbIfs;
			}
		}
            
		public string LifLoopbackDone{
			get {
				return lifLoopbackDone;
			}
		}
            
		/// <summary>
		/// Kept as the raw attribute text, not parsed into a date type, so any format the source
		/// sends is returned unchanged.
		/// </summary>
		public string ModTs{
			get {
				return modTs;
			}
		}
            
		public uint NumBundles{
			get {
				return numBundles;
			}
		}
            
		public uint PvlanTrunkCfgRefCount{
			get {
				return pvlanTrunkCfgRefCount;
			}
		}
            
		public byte SlowdrainCongCoreConfChkState{
			get {
				return slowdrainCongCoreConfChkState;
			}
		}
            
		public byte SlowdrainCongEdgeConfChkState{
			get {
				return slowdrainCongEdgeConfChkState;
			}
		}
            
		public byte SlowdrainPausConfChkState{
			get {
				return slowdrainPausConfChkState;
			}
		}
            
		public byte SlowdrainPausEdgeConfChkState{
			get {
				return slowdrainPausEdgeConfChkState;
			}
		}
            
		public string SnmpIfTblLastChange{
			get {
				return snmpIfTblLastChange;
			}
		}
            
		public uint StaticRMacCfgRefCount{
			get {
				return staticRMacCfgRefCount;
			}
		}
            
        // child accessors
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
            // the object is then not added.
            child.Add((AciBase)mo);
        }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the same element name as Meta's XML name, so output written here can be read
			// back by a factory that looks up classes by element name.
			WriteXml(w, "ethpmInstRuntime", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		
		    // With Dirty on a clean object, nothing at all is written: no empty element and no
		    // children.
		    if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                 return;
            }

			w.WriteStartElement(localName);
		
			// Every attribute is guarded by the same All test, so any other option still writes
			// this element and its children, but with no attributes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bundleIfList", bundleIfList);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}						
			
			if (option == WriteXmlOption.All)
			{
				// XmlConvert gives culture-invariant digits, e.g. 4294967295, matching what
				// XmlConvert.ToUInt32 parses in LoadFromXml.
				w.WriteAttributeString("dceSwId", XmlConvert.ToString(dceSwId));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dot1qRefCount", XmlConvert.ToString(dot1qRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("eeeRefCount", XmlConvert.ToString(eeeRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ethertypeRefCount", XmlConvert.ToString(ethertypeRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fabpathCfgRefCount", XmlConvert.ToString(fabpathCfgRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("featurePongState", XmlConvert.ToString(featurePongState));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("issuPacerRefCount", XmlConvert.ToString(issuPacerRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("l3SatportRefCount", XmlConvert.ToString(l3SatportRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lbIfs", lbIfs);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lifLoopbackDone", lifLoopbackDone);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("numBundles", XmlConvert.ToString(numBundles));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pvlanTrunkCfgRefCount", XmlConvert.ToString(pvlanTrunkCfgRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn. The balancing group
				// counts '[' and ']', and greedy matching backtracks to the last '/' at bracket
				// depth zero, which is removed along with everything before it. Example:
				// "sys/ethpm/inst/runtime" gives "runtime", and "a/b-[x/y]" gives "b-[x/y]"
				// because the slash inside the brackets is skipped. The ^ anchor allows only one
				// replacement.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("slowdrainCongCoreConfChkState", XmlConvert.ToString(slowdrainCongCoreConfChkState));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("slowdrainCongEdgeConfChkState", XmlConvert.ToString(slowdrainCongEdgeConfChkState));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("slowdrainPausConfChkState", XmlConvert.ToString(slowdrainPausConfChkState));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("slowdrainPausEdgeConfChkState", XmlConvert.ToString(slowdrainPausEdgeConfChkState));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("snmpIfTblLastChange", snmpIfTblLastChange);
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("staticRMacCfgRefCount", XmlConvert.ToString(staticRMacCfgRefCount));
			}						
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}						
			
                    // Children are written after all attributes, because XmlWriter cannot add
                    // attributes once child content has started.
                    childWriteXml(w, option);

			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // This is read before MoveToNextAttribute because, once the reader sits on an
            // attribute node, IsEmptyElement reports false.
            var empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, and later steps depend on that order (see
            // rn).
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
				
				        case "bundleIfList":
				            this.bundleIfList = r.Value;
				        break;
				
				        case "childAction":
				            this.childAction = r.Value;
				        break;
				
				        case "dceSwId":
				            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
				            // "4294967296". The catch below then stores the raw text, and this
				            // field keeps its previous value.
				            this.dceSwId = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "dn":
				            this.dn = r.Value;
				        break;
				
				        case "dot1qRefCount":
				            this.dot1qRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "eeeRefCount":
				            this.eeeRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "ethertypeRefCount":
				            this.ethertypeRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "fabpathCfgRefCount":
				            this.fabpathCfgRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "featurePongState":
				            // Accepts only 0 to 255. For example, "300" throws, and the text goes
				            // to xtraProperty.
				            this.featurePongState = XmlConvert.ToByte(r.Value);
				        break;
				
				        case "issuPacerRefCount":
				            this.issuPacerRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "l3SatportRefCount":
				            this.l3SatportRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "lbIfs":
				            this.lbIfs = r.Value;
				        break;
				
				        case "lifLoopbackDone":
				            this.lifLoopbackDone = r.Value;
				        break;
				
				        case "modTs":
				            this.modTs = r.Value;
				        break;
				
				        case "numBundles":
				            this.numBundles = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "pvlanTrunkCfgRefCount":
				            this.pvlanTrunkCfgRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "rn":
                            // Uses dn as read so far. If the rn attribute is empty and comes
                            // before dn, dn is still unset here, so rn stays the empty string; if
                            // dn came first, as "sys/ethpm/inst/runtime", rn becomes "runtime".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				        break;
				
				        case "slowdrainCongCoreConfChkState":
				            this.slowdrainCongCoreConfChkState = XmlConvert.ToByte(r.Value);
				        break;
				
				        case "slowdrainCongEdgeConfChkState":
				            this.slowdrainCongEdgeConfChkState = XmlConvert.ToByte(r.Value);
				        break;
				
				        case "slowdrainPausConfChkState":
				            this.slowdrainPausConfChkState = XmlConvert.ToByte(r.Value);
				        break;
				
				        case "slowdrainPausEdgeConfChkState":
				            this.slowdrainPausEdgeConfChkState = XmlConvert.ToByte(r.Value);
				        break;
				
				        case "snmpIfTblLastChange":
				            this.snmpIfTblLastChange = r.Value;
				        break;
				
				        case "staticRMacCfgRefCount":
				            this.staticRMacCfgRefCount = XmlConvert.ToUInt32(r.Value);
				        break;
				
				        case "status":
				            this.status = r.Value;
				        break;
					default:
						// Attributes with no case of their own are kept in xtraProperty, keyed by
						// the name with its first letter raised, so they are not dropped.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
                	}
	           }
	           catch
                   {
					// Any failing case lands here, including a failing Add in the default branch.
					// The raw value is stored under the same key with its first letter raised, so
					// the attribute is kept as text rather than lost.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                   }
            }
			
            // An empty element has no children and no end tag, so reading on would consume the
            // next sibling's nodes.
            if (empty)
            {
                return;
            }

            // The first Read leaves the attributes and moves to this element's first child node.
            while (r.Read())
            {
                // The first end tag seen here belongs to this element. This works because each
                // child's LoadFromXml, like this method, reads through its own end tag before
                // returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
		
// The factory chooses the class from the element name. The child is added before it loads, so
// children keep their document order, and v receives the same handle as this object.
AciBase v = ClassFactory.CreateObject(r.Name);
              child.Add((AciBase)v);
              v.LoadFromXml(r,Acihandle);
            }
        }
		public string MakePDn()
		{
			// Takes no arguments because the parent DN is fixed; the format string has no
			// placeholders, so it comes back as written.
			return string.Format("sys/ethpm/inst");
			}
		    
		
			
		// local property declarations
		string bundleIfList;
		/// <summary>
		/// Strings stay null and numbers stay 0 for any attribute missing from the loaded XML, and
		/// WriteXml writes those defaults back out.
		/// </summary>
		string childAction;
		uint dceSwId;
		uint dot1qRefCount;
		uint eeeRefCount;
		uint ethertypeRefCount;
		uint fabpathCfgRefCount;
		byte featurePongState;
		uint issuPacerRefCount;
		uint l3SatportRefCount;
		string lbIfs;
		string lifLoopbackDone;
		string modTs;
		uint numBundles;
		uint pvlanTrunkCfgRefCount;
		byte slowdrainCongCoreConfChkState;
		byte slowdrainCongEdgeConfChkState;
		byte slowdrainPausConfChkState;
		byte slowdrainPausEdgeConfChkState;
		string snmpIfTblLastChange;
		uint staticRMacCfgRefCount;
		/// <summary>
		/// Covers the low four bits; MarkDirty copies all of them into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// Holds the same privilege list that Meta is given below.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// Every property here is typed string but carries the same "0-4294967295" range entry as
		/// the numeric properties.
		/// </summary>
		public static readonly AciPropertyMeta BundleIfListMeta = new AciPropertyMeta
  				                                 ("BundleIfList",
					"bundleIfList",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta DceSwIdMeta = new AciPropertyMeta
  				                                 ("DceSwId",
					"dceSwId",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// Dn and Rn are the only properties given 0 and 256 in the two slots that are null
		/// everywhere else.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
  				                                 ("Dn",
					"dn",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					0,
					256,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta Dot1qRefCountMeta = new AciPropertyMeta
  				                                 ("Dot1qRefCount",
					"dot1qRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta EeeRefCountMeta = new AciPropertyMeta
  				                                 ("EeeRefCount",
					"eeeRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta EthertypeRefCountMeta = new AciPropertyMeta
  				                                 ("EthertypeRefCount",
					"ethertypeRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta FabpathCfgRefCountMeta = new AciPropertyMeta
  				                                 ("FabpathCfgRefCount",
					"fabpathCfgRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta FeaturePongStateMeta = new AciPropertyMeta
  				                                 ("FeaturePongState",
					"featurePongState",
					typeof(byte),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta IssuPacerRefCountMeta = new AciPropertyMeta
  				                                 ("IssuPacerRefCount",
					"issuPacerRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta L3SatportRefCountMeta = new AciPropertyMeta
  				                                 ("L3SatportRefCount",
					"l3SatportRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// The pattern describes lists of bracketed numeric ranges followed by plain numbers, each
		/// optionally followed by a comma, such as "[1-4],7". The field itself stores whatever text
		/// was loaded.
		/// </summary>
		public static readonly AciPropertyMeta LbIfsMeta = new AciPropertyMeta
  				                                 ("LbIfs",
					"lbIfs",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					@"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*",
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// The allowed values are listed as words, but the field is a string and is never converted
		/// to a bool.
		/// </summary>
		public static readonly AciPropertyMeta LifLoopbackDoneMeta = new AciPropertyMeta
  				                                 ("LifLoopbackDone",
					"lifLoopbackDone",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {"defaultValue","false","no","true","yes",},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// The pattern describes year-month-day, "T", then hour:minute:second, with an optional
		/// three-digit fraction and optional "+hh:mm" offset; the listed value "never" is the
		/// alternative to a timestamp.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
  				                                 ("ModTs",
					"modTs",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
					new string[] {"defaultValue","never",},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta NumBundlesMeta = new AciPropertyMeta
  				                                 ("NumBundles",
					"numBundles",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta PvlanTrunkCfgRefCountMeta = new AciPropertyMeta
  				                                 ("PvlanTrunkCfgRefCount",
					"pvlanTrunkCfgRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
  				                                 ("Rn",
					"rn",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					0,
					256,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta SlowdrainCongCoreConfChkStateMeta = new AciPropertyMeta
  				                                 ("SlowdrainCongCoreConfChkState",
					"slowdrainCongCoreConfChkState",
					typeof(byte),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta SlowdrainCongEdgeConfChkStateMeta = new AciPropertyMeta
  				                                 ("SlowdrainCongEdgeConfChkState",
					"slowdrainCongEdgeConfChkState",
					typeof(byte),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta SlowdrainPausConfChkStateMeta = new AciPropertyMeta
  				                                 ("SlowdrainPausConfChkState",
					"slowdrainPausConfChkState",
					typeof(byte),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta SlowdrainPausEdgeConfChkStateMeta = new AciPropertyMeta
  				                                 ("SlowdrainPausEdgeConfChkState",
					"slowdrainPausEdgeConfChkState",
					typeof(byte),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// The pattern is a run of digits, a colon, a 24-hour clock time, then a required dot that
		/// may be followed by three digits, e.g. "3:12:05:09.250".
		/// </summary>
		public static readonly AciPropertyMeta SnmpIfTblLastChangeMeta = new AciPropertyMeta
  				                                 ("SnmpIfTblLastChange",
					"snmpIfTblLastChange",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					@"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
					new string[] {},
					new string[] {"0-4294967295",});
		
		public static readonly AciPropertyMeta StaticRMacCfgRefCountMeta = new AciPropertyMeta
  				                                 ("StaticRMacCfgRefCount",
					"staticRMacCfgRefCount",
					typeof(uint),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadOnly,
					null,
					null,
					null,
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three
		/// comma-separated words from created, modified and deleted, e.g. "created,modified", and
		/// also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
  				                                 ("Status",
					"status",
					typeof(string),
					_VersionMeta.Version102j,
					AciPropertyMeta.AccessType.ReadWrite,
					null,
					null,
					@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
					new string[] {},
					new string[] {"0-4294967295",});
		
		/// <summary>
		/// Marked OutputOnly with "admin" as its privilege. The property array follows the same
		/// alphabetical order in which WriteXml writes the attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EthpmInstRuntime",
					"ethpmInstRuntime",
					"runtime",
					_VersionMeta.Version102j,
					AciMoMeta.AccessType.OutputOnly,
					new string[]{},
					new string[]{"admin",},
					new AciPropertyMeta[]{BundleIfListMeta, DceSwIdMeta, DnMeta, Dot1qRefCountMeta, EeeRefCountMeta, EthertypeRefCountMeta, FabpathCfgRefCountMeta, FeaturePongStateMeta, IssuPacerRefCountMeta, L3SatportRefCountMeta, LbIfsMeta, LifLoopbackDoneMeta, ModTsMeta, NumBundlesMeta, PvlanTrunkCfgRefCountMeta, RnMeta, SlowdrainCongCoreConfChkStateMeta, SlowdrainCongEdgeConfChkStateMeta, SlowdrainPausConfChkStateMeta, SlowdrainPausEdgeConfChkStateMeta, SnmpIfTblLastChangeMeta, StaticRMacCfgRefCountMeta, StatusMeta}
					);
			}
	// End Class EthpmInstRuntime
}
