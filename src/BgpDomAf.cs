using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// This is BgpDomAf class.
    /// <pre>
    ///                 <b>Meta Information:</b>
	///				All properties of the class correspond to mo attributes
    ///
    /// </pre>
    /// </summary>
///<summary>
///This class supports the following ACI MO classes.
///<br/>
/// - BgpDomAf
///<br/>
///BGP Domain Address Family Container. This container defines the best path setting at the domain level settings for the BGP protocol. The domain level settings configured in this managed object applied on all the nodes on the APIC Fabric.
///<br/>
///When a user creates a tenant, a private network, a set of bridge domains, a bridging domain, a subnet, a set of subject profiles, set of filters, EPG, service graphs and sets of service graph nodes, respectively, a managed object of the corresponding class is created in the management information tree.
///<br/>
///An instance of a given managed object represents an instance of the corresponding user defined object.<br/>For example, when a user creates a tenant <b>solar</b>, the APIC creates a managed object where the\<br/>name<b> </b>property of this instance is set to the<b> </b>name<b> solar</b> specified by the user.\<br/>Additionally, this instance of the class is named using a scheme involving the relative name.<br/>In this case, it would be <b>tn-solar </b>and the distinguished name would be <b>uni/tn-solar</b>.<br/>As user defined objects and containers for such objects are added to the tenant, such as private\<br/>networks, etc, new instances of the corresponding managed object classes are created with\<br/>relative and distinguished names using the specific relative name prefix for that object type and the names\<br/>assigned by the user.<br/><br/>
///The following is a specific example of the distinguished naming using the user specified name properties\<br/>in the naming process described above.\<br/>If a user configures a tenant named <b>solar</b> and a private network named <b>vrf1</b> within this tenant,\<br/>the managed object for the private network would be named <b>ctxt-vrf1</b> and its distinguished name\<br/>would be <b>uni/tn-solar/ctxt-vrf1</b>.<br/>For more information about the distinguished and relative naming scheme, see documentation on APIC Fundamentals.
///</summary> 
	public class BgpDomAf : ManagedObject
	{
		public BgpDomAf():base()
		{
		}

		/// <summary>
		/// Links the object both ways: the parent is recorded here and this object is added to the
		/// parent's children.
		/// </summary>
		public BgpDomAf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Sets four mask bits at once, marking the object dirty so that a Dirty-mode write
			// does not skip it.
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// <br/>
		/// The timestamp when the best paths were computed for the last time.<br/>
		/// 
		/// </summary>
		public string BestPathCmpltTs
		{
			get
			{
				return this.bestPathCmpltTs;}
		}

		/// <summary>
		/// <br/>
		/// The timestamp when the last best path change was signaled.<br/>
		/// 
		/// </summary>
		public string BestPathSigTs
		{
			get
			{
				return this.bestPathSigTs;}
		}

		/// <summary>
		/// <br/>
		/// The child action. This can only occur as part of a SubtreeChange notification.<br/>
		/// 
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;}
		}

		/// <summary>
		/// <br/>
		/// The BGP critical network attachments next hop resolution process timeout. Critical network attachments are any that utilize reachability protocols enabled on active VPC pairs (ISIS, etc). Critical network attachments depend on the dataplane functional state to establish control plane adjacency state. Each defined timeout is defined in term of ISIS SPF calculation and relevant because of the delay before to adding dataplane information in the route table.<br/>
		/// 
		/// </summary>
		public string CritNhTimeout
		{
			get
			{
				return this.critNhTimeout;}
		}

		/// <summary>
		/// <br/>
		/// The managed object owner.<br/>
		/// 
		/// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;}
		}

		/// <summary>
		/// <br/>
		/// The maximum ECMP.<br/>
		/// 
		/// </summary>
		public string MaxEcmp
		{
			get
			{
				return this.maxEcmp;}
		}

		/// <summary>
		/// <br/>
		/// The timestamp when the managed object was configured for the last time.<br/>
		/// 
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;}
		}

		public string Name
		{
			get
			{
				return this.name;}
		}

		/// <summary>
		/// <br/>
		/// The non critical network attachments next hop resolution process timeout.Non-critical network attachments utilizes reachability protocol not enabled on VPC or fex uplinks. Non-critical network attachments are attached to client machines which typically expect longer timeout default in the data plane to maintain established TCP connections. Therefore the network attachments bgp adjacency do not rely on data plane functional state and doesn't require additional delay time during convergence.<br/>
		/// 
		/// </summary>
		public string NonCritNhTimeout
		{
			get
			{
				return this.nonCritNhTimeout;}
		}

		/// <summary>
		/// <br/>
		/// The table version.<br/>
		/// 
		/// </summary>
		public uint TblVer
		{
			get
			{
				return this.tblVer;}
		}

		public string Type
		{
			get
			{
				return this.type;}
		}
			
		/// <summary>
		/// Children added here are written out after this object's attributes by childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "bgpDomAf", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{        
			// In Dirty mode an object with no pending changes writes nothing, not even an empty
			// element, and its children are skipped along with it.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is written only in All mode, since all properties except name and
			// status are read-only; a dirty object in Dirty mode is written as a bare element with
			// its children.
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bestPathCmpltTs", this.bestPathCmpltTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bestPathSigTs", this.bestPathSigTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("critNhTimeout", this.critNhTimeout);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("maxEcmp", this.maxEcmp);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("nonCritNhTimeout", this.nonCritNhTimeout);
			}
			if(option == WriteXmlOption.All)
			{
				// When rn was never set, the last dn segment is written instead, so an object
				// loaded with only a dn still emits a usable rn. A dn without any slash is written
				// unchanged as the rn.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if(option == WriteXmlOption.All)
			{
				// XmlConvert gives culture-independent digits, so the value parses back with
				// XmlConvert.ToUInt32 on load.
				w.WriteAttributeString("tblVer", XmlConvert.ToString(tblVer));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", this.type);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before moving to the attributes, since afterwards the
			// reader sits on an attribute and the flag no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{          
				try
				{
					switch (r.Name)
					{
						case "bestPathCmpltTs":
							this.bestPathCmpltTs = r.Value.ToString();
							break;
                        case "bestPathSigTs":
							this.bestPathSigTs = r.Value.ToString();
							break;
                        case "childAction":
							this.childAction = r.Value.ToString();
							break;
                        case "critNhTimeout":
							this.critNhTimeout = r.Value.ToString();
							break;
                        case "dn":
							this.dn = r.Value.ToString();
							break;
                        case "lcOwn":
							this.lcOwn = r.Value.ToString();
							break;
                        case "maxEcmp":
							this.maxEcmp = r.Value.ToString();
							break;
                        case "modTs":
							this.modTs = r.Value.ToString();
							break;
                        case "name":
							this.name = r.Value.ToString();
							break;
                        case "nonCritNhTimeout":
							this.nonCritNhTimeout = r.Value.ToString();
							break;
                        case "rn":
							// An empty rn attribute is replaced by the last dn segment, so this
							// relies on dn having been read first; if rn precedes dn in the
							// attribute list, an empty rn stays empty. For example, with dn
							// "uni/tn-solar/ctxt-vrf1" the derived rn is "ctxt-vrf1".
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
                        case "status":
							this.status = r.Value.ToString();
							break;
                        case "tblVer":
							// Throws for text that is not an unsigned 32-bit number, which sends
							// the value to the extra properties instead.
							this.tblVer = XmlConvert.ToUInt32(r.Value);    
						    break;
                        case "type":
							this.type = r.Value.ToString();
							break;
                        default:
							// Attributes this class does not model are kept under their name with
							// the first letter capitalised, so unknown attributes survive a round
							// trip.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// A value that fails conversion, such as a tblVer that is not an unsigned
					// 32-bit number, is kept as an extra property under its capitalised name
					// rather than aborting the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (isEmptyElement) return;
			while (r.Read())
			{
				// The first end element reached is this element's own, because each nested child
				// element is consumed entirely by its own LoadFromXml call.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between children are skipped; only elements
				// become child objects.
				if( r .NodeType != XmlNodeType.Element)
				{
				    continue;
				}
				// The element name selects the concrete class, and the child is added to the list
				// before it is loaded, so it stays in the list even if its loading throws.
				var aciObject = ClassFactory.CreateObject(r.Name);
                AciBase managedObject = aciObject;
				child.Add(managedObject);
				managedObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// The relative name comes from the naming property type, matching the "af-{type}"
			// pattern in Meta; for example, a type of "ipv4-ucast" gives "af-ipv4-ucast". Type
			// must be set first, or the result is just "af-".
			return string.Format("af-{0}", this.type);
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// These privilege names match the list given in Meta, and the two lists must be kept the
		/// same.
		/// </summary>
		public static string[] AccessPrivilege = 
		 {
			"access-protocol-l3",
		 	"admin",
		 	"fabric-protocol-l3",
		 	"tenant-ext-protocol-l3",
		 	"tenant-protocol-l3",
		 };

		private string bestPathCmpltTs; 
		private string bestPathSigTs;
		private string childAction;
		private string critNhTimeout;
		private string lcOwn;
		private string maxEcmp;
		private string modTs;
		private string name;
		private string nonCritNhTimeout;
		private uint tblVer;
		private string type;
		/// <summary>
		/// The value 0xf is four set bits; it is the whole value written to the dirty mask by
		/// MarkDirty.
		/// </summary>
		private const UInt32 FLD_MASK0 = (UInt32) 0xful; 

				private static Dictionary<string, int> propertyIndex;
				
				public static readonly AciPropertyMeta BestPathCmpltTsMeta = new AciPropertyMeta(
			"BestPathCmpltTs",
			"bestPathCmpltTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] { "0-4294967295" }
		);

				public static readonly AciPropertyMeta BestPathSigTsMeta = new AciPropertyMeta(
			"BestPathSigTs",
			"bestPathSigTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// Valid values lie from 3000 to 10000, with the named values "crit" and
				/// "defaultValue" also allowed.
				/// </summary>
				public static readonly AciPropertyMeta CritNhTimeoutMeta = new AciPropertyMeta(
			"CritNhTimeout",
			"critNhTimeout",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"crit", "defaultValue", },
			new string[] { "3000-10000" }
		);

				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			(uint)0,
			256,
			null,
			new string[] {},
			new string[] { "0-4294967295" }
		);

				public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// Valid values lie from 1 to 16, with "defaultValue" also allowed.
				/// </summary>
				public static readonly AciPropertyMeta MaxEcmpMeta = new AciPropertyMeta(
			"MaxEcmp",
			"maxEcmp",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", },
			new string[] { "1-16" }
		);

				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never", },
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// Name may be 1 to 128 characters long and is one of the two read-write
				/// properties.
				/// </summary>
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			1,
			128,
			null,
			new string[] {},
			new string[] { "0-4294967295" }
		);

				public static readonly AciPropertyMeta NonCritNhTimeoutMeta = new AciPropertyMeta(
			"NonCritNhTimeout",
			"nonCritNhTimeout",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", "noncrit", },
			new string[] { "3000-10000" }
		);

				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			(uint)0,
			256,
			null,
			new string[] {},
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// Up to three comma-separated entries from created, modified and deleted are
				/// accepted, for example "created,modified".
				/// </summary>
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] { "0-4294967295" }
		);

				public static readonly AciPropertyMeta TblVerMeta = new AciPropertyMeta(
			"TblVer",
			"tblVer",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// Type is the naming property that fills the relative name, so changing it changes
				/// rn and dn.
				/// </summary>
				public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
			"Type",
			"type",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			null,
			new string[] {"defaultValue", "ipv4-ucast", "vpnv4-ucast", },
			new string[] { "0-4294967295" }
		);

				/// <summary>
				/// The object is output only, so the controller reports it and it is never created
				/// by a client; the six listed classes are the child classes it may contain.
				/// </summary>
				public static readonly AciMoMeta Meta = new AciMoMeta(
			"BgpDomAf",
			"bgpDomAf",
			"af-{type}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {"BgpDefRtLeakP","BgpInterLeakP","BgpNextHop","BgpRoute","BgpRttP","BgpVpnRoute"},
			new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
			new AciPropertyMeta[] {BestPathCmpltTsMeta, BestPathSigTsMeta, CritNhTimeoutMeta, DnMeta, LcOwnMeta, MaxEcmpMeta, ModTsMeta, NameMeta, NonCritNhTimeoutMeta, RnMeta, StatusMeta, TblVerMeta, TypeMeta}
		);
   	}
}
