/*
 * Models a read-only entry that holds identity, state and counter values, placed under the path
 * adcomsg/rcont/rcontfn. That path is the node modelled by AdcomRwiContFn. Unlike the two
 * container classes, its relative name is built from three naming fields, svcId, shrdId and rplId,
 * so each combination gives a distinct rn. Four fields are ulong and go through XmlConvert both
 * ways, while the rest are strings copied as read. LoadFromXml fills every field from attributes
 * and then recursively loads nested elements through ClassFactory. WriteXml writes the same set
 * back in alphabetical order before delegating children to childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

using Calranex.Aci;

namespace Calranex.Aci
{
	///<summary>
	/// Calranex ACI MO class AdcomRwiFn 
	///</summary>
	public class AdcomRwiFn : ManagedObject
	{
		///<summary>
		/// copy mask 
		///</summary>
		private const uint FLD_MASK0 = 0x0Fu;
	
		/// <summary>
		/// All these fields are set only by LoadFromXml; the getters below expose them read-only.
		/// </summary>
		private string childAction;
		/// <summary>
		/// The ulong fields start at 0 and keep that value if their attribute is absent or fails to
		/// parse.
		/// </summary>
		private ulong currTerm;
		private string lcOwn;
		private string leMuid;
		private string leTs;
		private string modTs;
		private string name;
		private string operSt;
		private string osMuid;
		private string osTs;
		private ulong replSt;
		/// <summary>
		/// These three fields feed MakeRn, so they must be loaded before MakeRn can give a
		/// meaningful name.
		/// </summary>
		private string rplId;
		private string shrdId;
		private string svcId;
		private ulong verEnd;
		private ulong verStart;
	
	    ///<summary>
	    ///Set default constructor
	    ///</summary>
		public AdcomRwiFn()
		{
		}
	
	    ///<summary>
	    ///Create mo at runtime
	    ///</summary>
		public AdcomRwiFn(ManagedObject pMo)
		{
			// The parent link is set on this object, and then the parent adds this object to its
			// own set, so both sides agree after construction.
			SetParentManagedObject(pMo);
	
			pMo.AddManagedObject(this);
		}
	
	    public override void MarkDirty()
		{
			// This assigns the same four low bits used by the container classes and replaces any
			// earlier mask value; WriteXml's Dirty path checks dirtiness through the inherited
			// IsDirty.
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction { get { return childAction; } }
		public ulong CurrTerm { get { return currTerm; } }
		public string LcOwn { get { return lcOwn; } }
		public string LeMuid { get { return leMuid; } }
		public string LeTs { get { return leTs; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
		public string OperSt { get { return operSt; } }
		public string OsMuid { get { return osMuid; } }
		public string OsTs { get { return osTs; } }
		public ulong ReplSt { get { return replSt; } }
		public string RplId { get { return rplId; } }
		public string ShrdId { get { return shrdId; } }
		public string SvcId { get { return svcId; } }
		public ulong VerEnd { get { return verEnd; } }
		public ulong VerStart { get { return verStart; } }
	
	
		private static Dictionary<string, int> propertyIndex = null;
	
	    public void AddChild(ManagedObject mo)
	    {
			// This only appends to the child list; mo's parent link is not updated.
			child.Add((AciBase)mo);
	    }
	
	    ///<summary>
	    ///XML serialization
	    ///</summary>
	   	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
		{
			WriteXml( w, "adcomRwiFn", option);
		}
	
		///<summary>
		///XML serialization
		///</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
		{
			// A node that is not dirty writes nothing in Dirty mode, so its whole subtree is left
			// out.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
	
			w.WriteStartElement(localName);
	
			// Every attribute here is written only for the All option, so in Dirty mode a dirty
			// node emits just its element and its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats the ulong culture-independently, for example 42 becomes "42",
				// which ToUInt64 in LoadFromXml reads back to the same value.
				w.WriteAttributeString("currTerm", XmlConvert.ToString(currTerm));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("leMuid", leMuid);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("leTs", leTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", operSt);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("osMuid", osMuid);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("osTs", osTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("replSt", XmlConvert.ToString(replSt));
			}
			if (option == WriteXmlOption.All)
			{
				// If rn is empty and dn is set, the balancing-group regex drops everything through
				// the last slash outside square brackets: adcomsg/rcont/rcontfn/rwifn--a-b-c gives
				// rwifn--a-b-c.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rplId", rplId);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("shrdId", shrdId);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("svcId", svcId);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("verEnd", XmlConvert.ToString(verEnd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("verStart", XmlConvert.ToString(verStart));
			}
	
			// Children are emitted before the end tag so that they nest inside this element.
			childWriteXml(w, option);
	
			w.WriteEndElement();
		}
	
	    ///<summary>
	    ///XML deserialization
	    ///</summary>
	    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
	    {
	        // This has to be captured before MoveToNextAttribute, because IsEmptyElement does not
	        // report on the element while the reader is on an attribute.
	        bool empty = r.IsEmptyElement;
	
	        SetHandle(Acihandle);
		
	        while (r.MoveToNextAttribute())
	        {
	           try
	           {
	               switch (r.Name)
	               {
	               case "childAction":
						childAction = r.Value;
	            	  	break;
	               case "currTerm":
						// ToUInt64 throws on text that is not a number or is out of range. The
						// catch below then stores the raw text instead: currTerm="abc" leaves
						// CurrTerm at its previous value and puts "abc" under key CurrTerm in
						// xtraProperty.
						currTerm = XmlConvert.ToUInt64(r.Value);
	            	  	break;
	               case "dn":
						dn = r.Value;
	            	  	break;
	               case "lcOwn":
						lcOwn = r.Value;
	            	  	break;
	               case "leMuid":
						leMuid = r.Value;
	            	  	break;
	               case "leTs":
						leTs = r.Value;
	            	  	break;
	               case "modTs":
						modTs = r.Value;
	            	  	break;
	               case "name":
						name = r.Value;
	            	  	break;
	               case "operSt":
						operSt = r.Value;
	            	  	break;
	               case "osMuid":
						osMuid = r.Value;
	            	  	break;
	               case "osTs":
						osTs = r.Value;
	            	  	break;
	               case "replSt":
						replSt = XmlConvert.ToUInt64(r.Value);
	            	  	break;
	               case "rn":
	                     // This can fall back to dn only when dn appeared earlier among the
	                     // attributes; otherwise it uses whatever dn held before this load.
	                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	            	  	break;
	               case "rplId":
						rplId = r.Value;
	            	  	break;
	               case "shrdId":
						shrdId = r.Value;
	            	  	break;
	               case "status":
						status = r.Value;
	            	  	break;
	               case "svcId":
						svcId = r.Value;
	            	  	break;
	               case "verEnd":
						verEnd = XmlConvert.ToUInt64(r.Value);
	            	  	break;
	               case "verStart":
						verStart = XmlConvert.ToUInt64(r.Value);
	            	  	break;
	               default:
						// Unrecognised attributes go to xtraProperty under their FirstCharUpper
						// name. A repeated name makes Add throw, and the catch overwrites the
						// entry, so the last value is kept.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	            	  	break;
	               }
	           }
	           catch
	           {
					// This single catch handles both parse failures in the numeric cases and
					// duplicate keys from Add, in each case storing the raw attribute text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	           }
	       }
	
	       // A self-closing element has no content or end tag, so the method returns before
	       // reading past it.
	       if(empty) return;
		   	
	        // The loop stops at the first EndElement, which is this element's own end tag because
	        // each child's LoadFromXml consumes its own content. Text and other non-element nodes
	        // are skipped.
	        while(r.Read())
	        {
	
	            if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
						
	            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
	
				// The factory picks the class from the element name, and the child is added to the
				// list before it loads with the same handle.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
	        }
	
	
	    }
	
		///<summary>
		///Returns Rn based on children naming properties
		///</summary>
	    public override string MakeRn()
	    {	
			// The three naming fields fill the placeholders in order: svcId ifc_reader, shrdId 1
			// and rplId 2 give rwifn--ifc_reader-1-2. If all three are null, Format inserts empty
			// strings and the result is rwifn----.
			return string.Format("rwifn--{0}-{1}-{2}", svcId, shrdId, rplId);
	    }
	
	    ///<summary>
	    ///Returns parent MO's Dn
	    ///</summary>
	    public string MakePDn()
		{
			// This is AdcomRwiContFn's parent path plus that class's fixed rn, rcontfn.
			return string.Format("adcomsg/rcont/rcontfn");
		}
	
	
	    /// <summary>
	    /// Access privileges
	    /// </summary>
	    public static string[] AccessPrivilege = new string[] {
			"admin",
	    };
	
	
		
		
		
		/// <summary>
		/// The ulong properties CurrTerm, ReplSt, VerEnd and VerStart are declared here with
		/// typeof(ulong), matching their fields and the XmlConvert calls.
		/// </summary>
		public static readonly AciPropertyMeta CurrTermMeta = new AciPropertyMeta("CurrTerm", "currTerm", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LeMuidMeta = new AciPropertyMeta("LeMuid", "leMuid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
		/// <summary>
		/// LeTs, ModTs and OsTs share one timestamp pattern: yyyy-MM-ddTHH:mm:ss, an optional
		/// three-digit fraction, and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta LeTsMeta = new AciPropertyMeta("LeTs", "leTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// This lists the named states OperSt may take, among them up, down, failed and recovery.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "failed", "initializing", "recovery", "stateless-recovery", "unknown", "up"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OsMuidMeta = new AciPropertyMeta("OsMuid", "osMuid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OsTsMeta = new AciPropertyMeta("OsTs", "osTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplStMeta = new AciPropertyMeta("ReplSt", "replSt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// RplId, ShrdId and SvcId are the only properties marked Naming, and they are exactly the
		/// three values MakeRn inserts into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta RplIdMeta = new AciPropertyMeta("RplId", "rplId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ShrdIdMeta = new AciPropertyMeta("ShrdId", "shrdId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// This enumerates the service names that svcId may carry; any of them ends up verbatim
		/// inside MakeRn's output.
		/// </summary>
		public static readonly AciPropertyMeta SvcIdMeta = new AciPropertyMeta("SvcId", "svcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "ifc_adrelay", "ifc_ae", "ifc_appliancedirector", "ifc_bootmgr", "ifc_clid", "ifc_confelem", "ifc_controller", "ifc_dbgr", "ifc_dbgrelem", "ifc_dhcpd", "ifc_eventmgr", "ifc_extxmlapi", "ifc_idmgr", "ifc_nxosmock", "ifc_observer", "ifc_observerelem", "ifc_opflexagent", "ifc_opflexelem", "ifc_osh", "ifc_ospaagent", "ifc_ospaelem", "ifc_policyelem", "ifc_policymgr", "ifc_reader", "ifc_scripthandler", "ifc_topomgr", "ifc_vleafelem", "ifc_vmmmgr", "ifc_vtap", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VerEndMeta = new AciPropertyMeta("VerEnd", "verEnd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VerStartMeta = new AciPropertyMeta("VerStart", "verStart", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
	    /// <summary>
	    /// The rn template spells out MakeRn's format with the naming fields named. The property
	    /// list holds 18 entries in alphabetical order, and childAction is not among them.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("AdcomRwiFn", "adcomRwiFn", "rwifn--{svcId}-{shrdId}-{rplId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CurrTermMeta, DnMeta, LcOwnMeta, LeMuidMeta, LeTsMeta, ModTsMeta, NameMeta, OperStMeta, OsMuidMeta, OsTsMeta, ReplStMeta, RnMeta, RplIdMeta, ShrdIdMeta, StatusMeta, SvcIdMeta, VerEndMeta, VerStartMeta }); 
	}
}
