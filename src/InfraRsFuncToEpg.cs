/*
 * Models one relation object, tagged infraRsFuncToEpg in XML, that names its target by tDn and has
 * one editable property, encap, and moves it to and from XML. LoadFromXml fills the private fields
 * and the inherited dn, rn and status from attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml writes them back: every
 * attribute under All, or under Dirty only the few whose bit is set in dirtyMask0. The Encap and
 * TDn setters and MarkDirty set those bits, MakeRn derives the relative name from tDn, and the
 * static meta fields describe each property for the framework.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class InfraRsFuncToEpg : ManagedObject 
	{
		private string childAction;
		private string encap;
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
		/// Parsed with XmlConvert.ToUInt16, so only 0–65535 loads here; any other text leaves this
		/// field unchanged and the raw text goes to xtraProperty under "Uid".
		/// </summary>
		private ushort uid;
		/// <summary>
		/// Bit 16 is set by the Encap setter and bit 32 by the TDn setter; under Dirty, WriteXml
		/// writes encap and tDn only when their bit is set.
		/// </summary>
		private const uint FLD_MASK0_ENCAP = (uint)16u;
		private const uint FLD_MASK0_TDN = (uint)32u;
		/// <summary>
		/// 63 covers bits 0x1 through 0x20, the six bits that Dirty writes test with "!= 0": dn,
		/// rn, status, extra properties, encap and tDn.
		/// </summary>
		private const uint FLD_MASK0 = (uint)63u;

		public InfraRsFuncToEpg()
		{
		}

		public InfraRsFuncToEpg (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public InfraRsFuncToEpg (ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
           	// Goes through the TDn property, not the field, so bit 32 is set and a later Dirty
           	// write includes tDn; the one-argument constructor sets no bit.
           	this.TDn = tDn;
        }


		public override void MarkDirty() 
		{
			// Assigns rather than ORs, so the mask becomes exactly 63 and a Dirty write then emits
			// dn, rn, status, the extra properties, encap and tDn.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }

		public string Encap
		{ 
			get 
			{
				return encap; 
			}
			set 
			{
				// The bit is set on every assignment, even when the value does not change.
				dirtyMask0 |= FLD_MASK0_ENCAP;
				encap = value;
			}
		}


		public string ForceResolve { get { return forceResolve; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }

		public string RType { get { return rType; } }

		public string State { get { return state; } }

		public string StateQual { get { return stateQual; } }

		public string TCl { get { return tCl; } }

		public string TDn
		{ 
			get 
			{
				return tDn; 
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_TDN;
				tDn = value;
			}
		}


		public string TType { get { return tType; } }

		public ushort Uid { get { return uid; } }

		/// <summary>
		///<para>
		///Add child to Children collection in this object.
		///</para>
		///</summary>
		///<param name="mo">
		///ManagedObject instance(One of the proper classes in Model namespace)
		///</param> 
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		///<para>
		///Write 'this' MO to XmlWriter, with the specified XmlWriteOption. (to be used by the framework) 
		///</para>
		///</summary>
		/// <param name="w">
		///XmlWriter instance
		///</param>
		/// <param name="option">
		///An instance of XmlWriteOption
		///</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w,"infraRsFuncToEpg",option);
		}

		/// <summary>
		///<para>
		///Write 'this' MO to XmlWriter, with the specified tag name and XmlWriteOption. (to be used by the framework) 
		///</para>
		///</summary>
		/// <param name="w">
		///XmlWriter instance
		///</param>
		/// <param name="localName">
		///The element tag name
		///</param>
		/// <param name="option">
		///An instance of XmlWriteOption
		///</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of an object that is not dirty emits nothing at all, not even its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);;
			// Read-only properties like this one are also guarded by option == All, so under Dirty
			// they are never written, whatever their bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1)==0) 
			{
				// WriteXML, prop childAction of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", childAction);
				}
			}
			// Under Dirty, dn is written only when bit 0x1 is set, which MarkDirty sets.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1)!=0) 
			{
				// WriteXML, prop dn of type string
				{
					w.WriteAttributeString("dn", dn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCAP)!=0) 
			{
				// WriteXML, prop encap of type string
				{
					w.WriteAttributeString("encap", encap);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)==0) 
			{
				// WriteXML, prop forceResolve of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("forceResolve", forceResolve);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10)==0) 
			{
				// WriteXML, prop lcOwn of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lcOwn", lcOwn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20)==0) 
			{
				// WriteXML, prop modTs of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40)==0) 
			{
				// WriteXML, prop monPolDn of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("monPolDn", monPolDn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80)==0) 
			{
				// WriteXML, prop rType of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("rType", rType);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2)!=0) 
			{
				// WriteXML, prop rn of type string
				{
					// When rn is empty, the regex strips dn up to its last "/" outside square
					// brackets, counting bracket depth, so
					// "uni/infra/rsfuncToEpg-[uni/tn-a/epg-c]" gives
					// "rsfuncToEpg-[uni/tn-a/epg-c]".
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x200)==0) 
			{
				// WriteXML, prop state of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("state", state);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x400)==0) 
			{
				// WriteXML, prop stateQual of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("stateQual", stateQual);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4)!=0) 
			{
				// WriteXML, prop status of type string
				{
					w.WriteAttributeString("status", status);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1000)==0) 
			{
				// WriteXML, prop tCl of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("tCl", tCl);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN)!=0) 
			{
				// WriteXML, prop tDn of type string
				{
					w.WriteAttributeString("tDn", tDn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4000)==0) 
			{
				// WriteXML, prop tType of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("tType", tType);
				}
			}
			// uid is skipped when xtraProperty holds "Uid", which happens after a failed parse;
			// otherwise the extras loop below would write a second "uid" attribute.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8000)==0) 
			{
				// WriteXML, prop uid of type ushort
				if( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				{
					w.WriteAttributeString("uid", XmlConvert.ToString(uid));
				}
			}
			// Under All every extra property is written; under Dirty only when bit 0x8 is set.
			// Keys get their first letter lowered again, so "Foo" stored at load goes out as
			// "foo".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)!=0) 
			{
				foreach (string key in xtraProperty.Keys) 
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children are written after all attributes and before the end tag, as XmlWriter
			// requires attributes to precede element content.
			childWriteXml(w,option);
			w.WriteEndElement();
		}


		/// <summary>
		///<para>
		///Load data from xml reader
		///</para>
		///</summary>
		/// <param name="r">
		///A properly constructed XmlReader instance
		/// </param> 
		/// <param name="Acihandle">
		///Handle to the server
		/// </param> 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// Read before MoveToNextAttribute, because once the reader sits on an attribute node
			// IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
 			// Attributes are handled in document order, one switch case each.
 			while (r.MoveToNextAttribute()) 
 			{
				try 
				{
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "encap":
							encap = r.Value;
							break;
						case "forceResolve":
							forceResolve = r.Value;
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
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// rn is derived from dn only if the dn attribute came earlier; if dn
							// follows rn, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							state = r.Value;
							break;
						case "stateQual":
							stateQual = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						case "uid":
							// Text that is not a number in 0–65535, such as "70000", throws here
							// and is caught below.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes go into xtraProperty.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any failure in the switch stores the raw text under the capitalised name,
					// e.g. uid="abc" becomes xtraProperty["Uid"] = "abc", which WriteXml later
					// emits as "uid".
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading on would consume the
			// parent's following nodes.
			if (empty) 
			{
				return;
			}
			// Each child's LoadFromXml reads its own subtree, so the next EndElement met here
			// closes this element.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes are skipped; only elements become children.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name picks the class to create, and the child is attached before it
				// loads its own content.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			} 
		}
// Service method implementations ( Naming/Resolve/PDn ) 

		public override string MakeRn()
		{
			// tDn "uni/tn-a/epg-c" gives "rsfuncToEpg-[uni/tn-a/epg-c]"; a null tDn gives
			// "rsfuncToEpg-[]", since string.Format writes null as empty.
			return string.Format("rsfuncToEpg-[{0}]",tDn);
		}
		public string MakePDn()
		{
    		// Returns the literal text "None" and does not look at the parent.
    		return string.Format("None");
		}

		public static string[] AccessPrivilege = new string[]{"access-connectivity-l2","admin"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Encap is the only ReadWrite property besides status; its pattern accepts "unknown" or
		/// forms such as "vlan-100".
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo"}, new string[] {"0-4294967295"});
		/// <summary>
		/// TDn is the single Naming property, the one that fills the "{[TDn]}" slot of the naming
		/// pattern in Meta and that MakeRn uses.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists every property meta, the privileges also held in AccessPrivilege, and FaultCounts,
		/// FaultInst and HealthInst as related classes, with InputOutput access.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsFuncToEpg", "infraRsFuncToEpg", "rsfuncToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l2","admin"}, new AciPropertyMeta[] { DnMeta, EncapMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
	}
}
