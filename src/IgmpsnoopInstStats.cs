/*
 * Models a read-only set of IGMP snooping counters and a modification timestamp that is filled
 * from XML and written back out as XML. LoadFromXml maps each known attribute onto a field, parses
 * the counters as unsigned 32-bit numbers, and keeps unknown or unparsable attributes as raw text
 * in xtraProperty. Each nested element becomes a child object made by ClassFactory. WriteXml emits
 * the attributes only for the All option, then the children. The static AciPropertyMeta and
 * AciMoMeta fields describe each property, and MakePDn returns a fixed parent path that does not
 * depend on the instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<Summary>
	///IGMP Snooping instance
	///A class that represents the most current state of the IGMP Snooping instance in the ACI system. This MO is used for troubleshooting and maintenance purposes. This object contains the most up-to-date view of the protocol in the system. This (design-time) representation does not reflect run-time changes that occur during IGMP Snooping protocol processing.
	///This class is used for operational purpose to query the current state of the system and does not represent an MO that can be configured.
	///This class tracks configuration and operating status for the IGMP Snooping protocol running all the fabric nodes. IGMP Snooping code runs on every node and when received an IGMP packet queries the IGMP Snooping database to see if the packet is a new group or a refresh for an existing groups.
	///	
	///</Summary>
	public class IgmpsnoopInstStats : ManagedObject
	{

		/// <summary>
		/// Has no setter and no property meta of its own; it changes only through LoadFromXml and
		/// is written out only under WriteXmlOption.All.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Every counter stays at 0 until LoadFromXml sees its attribute, because the class has no
		/// setters; a value that fails to parse leaves the field as it was.
		/// </summary>
		private uint invPktsRcvd;
		private uint lpbkPktsRcvd;
		/// <summary>
		/// Stored as raw text; LoadFromXml does not check it against the ModTsMeta pattern.
		/// </summary>
		private string modTs;
		private uint mrdLpbkPktsRcvd;
		private uint noVlanDbPktsRcvd;
		private uint pktsFlooded;
		private uint pktsRcvd;
		private uint totNumMcGrp;
		private uint vpcPeerPktsRcvd;
		private uint vpcPeerPktsRcvdFail;
		private uint vpcPeerPktsSent;
		private uint vpcPeerPktsSentFail;
		private uint vpcZmqPktsRcvd;
		private uint vpcZmqPktsRcvdFail;
		private uint vpcZmqPktsSent;
		private uint vpcZmqPktsSentFail;

		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();

		/// <summary>
		/// MarkDirty stores this whole value into dirtyMask0; 15 is binary 1111.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;



		#region  ACCESSORS

		/// <summary>
		/// Exposed only within the assembly and to subclasses, unlike the public counter accessors.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		public uint InvPktsRcvd
		{
			get { return this.invPktsRcvd; }
		}

		public uint LpbkPktsRcvd
		{
			get { return this.lpbkPktsRcvd; }
		}

		/// <summary>
		/// Returns the timestamp text exactly as it was read, so callers must parse it themselves.
		/// </summary>
		public string ModTs
		{
			get { return this.modTs; }
		}

		public uint MrdLpbkPktsRcvd
		{
			get { return this.mrdLpbkPktsRcvd; }
		}

		public uint NoVlanDbPktsRcvd
		{
			get { return this.noVlanDbPktsRcvd; }
		}

		public uint PktsFlooded
		{
			get { return this.pktsFlooded; }
		}

		public uint PktsRcvd
		{
			get { return this.pktsRcvd; }
		}

		public uint TotNumMcGrp
		{
			get { return this.totNumMcGrp; }
		}

		public uint VpcPeerPktsRcvd
		{
			get { return this.vpcPeerPktsRcvd; }
		}

		public uint VpcPeerPktsRcvdFail
		{
			get { return this.vpcPeerPktsRcvdFail; }
		}

		public uint VpcPeerPktsSent
		{
			get { return this.vpcPeerPktsSent; }
		}

		public uint VpcPeerPktsSentFail
		{
			get { return this.vpcPeerPktsSentFail; }
		}

		public uint VpcZmqPktsRcvd
		{
			get { return this.vpcZmqPktsRcvd; }
		}

		public uint VpcZmqPktsRcvdFail
		{
			get { return this.vpcZmqPktsRcvdFail; }
		}

		public uint VpcZmqPktsSent
		{
			get { return this.vpcZmqPktsSent; }
		}

		public uint VpcZmqPktsSentFail
		{
			get { return this.vpcZmqPktsSentFail; }
		}












		#endregion

		
		#region  META
		/// <summary>
		/// Each AciPropertyMeta pairs a property name with its XML attribute name, its CLR type and
		/// its access; every one in this class is ReadOnly except StatusMeta.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta InvPktsRcvdMeta = new AciPropertyMeta("InvPktsRcvd", "invPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta LpbkPktsRcvdMeta = new AciPropertyMeta("LpbkPktsRcvd", "lpbkPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		/// <summary>
		/// The pattern accepts a four-digit year, a two-digit month, day, hour, minute and second
		/// in the form year-month-dayThh:mm:ss, then an optional three-digit fraction and an
		/// optional +hh:mm offset; the extra pair "defaultValue", "never" rides along with it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", ((string[])(new string[] { "defaultValue", "never" })), ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta MrdLpbkPktsRcvdMeta = new AciPropertyMeta("MrdLpbkPktsRcvd", "mrdLpbkPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta NoVlanDbPktsRcvdMeta = new AciPropertyMeta("NoVlanDbPktsRcvd", "noVlanDbPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta PktsFloodedMeta = new AciPropertyMeta("PktsFlooded", "pktsFlooded", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta PktsRcvdMeta = new AciPropertyMeta("PktsRcvd", "pktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		/// <summary>
		/// Accepts up to three of created, modified and deleted joined by commas; for example,
		/// "created,modified" matches as one comma-terminated word followed by a final word.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta TotNumMcGrpMeta = new AciPropertyMeta("TotNumMcGrp", "totNumMcGrp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcPeerPktsRcvdMeta = new AciPropertyMeta("VpcPeerPktsRcvd", "vpcPeerPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcPeerPktsRcvdFailMeta = new AciPropertyMeta("VpcPeerPktsRcvdFail", "vpcPeerPktsRcvdFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcPeerPktsSentMeta = new AciPropertyMeta("VpcPeerPktsSent", "vpcPeerPktsSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcPeerPktsSentFailMeta = new AciPropertyMeta("VpcPeerPktsSentFail", "vpcPeerPktsSentFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcZmqPktsRcvdMeta = new AciPropertyMeta("VpcZmqPktsRcvd", "vpcZmqPktsRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcZmqPktsRcvdFailMeta = new AciPropertyMeta("VpcZmqPktsRcvdFail", "vpcZmqPktsRcvdFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcZmqPktsSentMeta = new AciPropertyMeta("VpcZmqPktsSent", "vpcZmqPktsSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		public static readonly AciPropertyMeta VpcZmqPktsSentFailMeta = new AciPropertyMeta("VpcZmqPktsSentFail", "vpcZmqPktsSentFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, ((string[])(new string[] { "0-4294967295" })));

		/// <summary>
		/// Lists all 19 property metas in XML-name order under the element name
		/// "igmpsnoopInstStats" with OutputOnly access; there is no entry for childAction, although
		/// WriteXml and LoadFromXml both handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopInstStats", "igmpsnoopInstStats", "inststats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, ((string[])(new string[] { }))
		, ((string[])(new string[] { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }))
		, new AciPropertyMeta[] {DnMeta, InvPktsRcvdMeta, LpbkPktsRcvdMeta, ModTsMeta, MrdLpbkPktsRcvdMeta, NoVlanDbPktsRcvdMeta, PktsFloodedMeta, PktsRcvdMeta, RnMeta, StatusMeta, TotNumMcGrpMeta, VpcPeerPktsRcvdMeta, VpcPeerPktsRcvdFailMeta, VpcPeerPktsSentMeta, VpcPeerPktsSentFailMeta, VpcZmqPktsRcvdMeta, VpcZmqPktsRcvdFailMeta, VpcZmqPktsSentMeta, VpcZmqPktsSentFailMeta}
		);

		/// <summary>
		/// Holds the same six privilege strings as Meta but as a separate, writable array, so
		/// changing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };



		#endregion


		/// <summary>
		/// Leaves every counter at 0 and every string field null until LoadFromXml fills them.
		/// </summary>
		public IgmpsnoopInstStats()
		{

		}
		///<summary>Constructor that set the parent</summary>

		public IgmpsnoopInstStats(ManagedObject pMo)
		{
			// The parent link is set before the object registers itself in the parent's
			// collection, so it is already in place by then.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Assigns rather than ORs, so any other bits already in dirtyMask0 are replaced.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>Add an managed object as a child .</summary>

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}
		#region FILLING XML
		///<summary > Write XML representation of IgmpsnoopInstStats .</summary>

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses "igmpsnoopInstStats", the same element name given to Meta.
			WriteXml(w, "igmpsnoopInstStats", option);
		}

		///<summary >Write XML representation of IgmpsnoopInstStats with a given local name.</summary>

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty with nothing marked, it writes nothing at all, not even the element or
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute sits behind the same All check, so any other option writes only the
			// bare element and its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes the counter as invariant-culture decimal digits, which matches
				// what ToUInt32 reads back in LoadFromXml.
				w.WriteAttributeString("invPktsRcvd", System.Xml.XmlConvert.ToString(invPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lpbkPktsRcvd", System.Xml.XmlConvert.ToString(lpbkPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mrdLpbkPktsRcvd", System.Xml.XmlConvert.ToString(mrdLpbkPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("noVlanDbPktsRcvd", System.Xml.XmlConvert.ToString(noVlanDbPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsFlooded", System.Xml.XmlConvert.ToString(pktsFlooded));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRcvd", System.Xml.XmlConvert.ToString(pktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is not, rn is made from dn by removing everything up to
				// the last '/' that lies outside square brackets; the balancing group d counts
				// open brackets, so "a/b/rs-[x/y]" yields "rs-[x/y]", and
				// "sys/igmpsnoop/inst/inststats" yields "inststats".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) == false || string.IsNullOrEmpty(dn) == true ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("totNumMcGrp", System.Xml.XmlConvert.ToString(totNumMcGrp));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcPeerPktsRcvd", System.Xml.XmlConvert.ToString(vpcPeerPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcPeerPktsRcvdFail", System.Xml.XmlConvert.ToString(vpcPeerPktsRcvdFail));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcPeerPktsSent", System.Xml.XmlConvert.ToString(vpcPeerPktsSent));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcPeerPktsSentFail", System.Xml.XmlConvert.ToString(vpcPeerPktsSentFail));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcZmqPktsRcvd", System.Xml.XmlConvert.ToString(vpcZmqPktsRcvd));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcZmqPktsRcvdFail", System.Xml.XmlConvert.ToString(vpcZmqPktsRcvdFail));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcZmqPktsSent", System.Xml.XmlConvert.ToString(vpcZmqPktsSent));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vpcZmqPktsSentFail", System.Xml.XmlConvert.ToString(vpcZmqPktsSentFail));
			}
			// Children are written inside this element, after all its attributes, and get the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Load From XML

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute, because once the reader is on an
			// attribute node IsEmptyElement is false.
			Boolean empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attribute order matters only for rn, which can derive a value only from a dn that
			// has already been read.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{

						case "childAction":
						childAction = r.Value;
						break;
						case "dn":
						dn = r.Value;
						break;
						case "invPktsRcvd":
						// ToUInt32 throws on text that is negative, not numeric or above
						// 4294967295; the catch below then keeps the raw text in xtraProperty.
						invPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "lpbkPktsRcvd":
						lpbkPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "modTs":
						modTs = r.Value;
						break;
						case "mrdLpbkPktsRcvd":
						mrdLpbkPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "noVlanDbPktsRcvd":
						noVlanDbPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "pktsFlooded":
						pktsFlooded = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "pktsRcvd":
						pktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "rn":
						// If rn is empty and dn has not been read yet, dn is still empty, so rn
						// stays the empty attribute value instead of being derived.
						rn = string.IsNullOrEmpty(r.Value) == false || string.IsNullOrEmpty(dn) == true ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
						break;
						case "status":
						status = r.Value;
						break;
						case "totNumMcGrp":
						totNumMcGrp = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcPeerPktsRcvd":
						vpcPeerPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcPeerPktsRcvdFail":
						vpcPeerPktsRcvdFail = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcPeerPktsSent":
						vpcPeerPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcPeerPktsSentFail":
						vpcPeerPktsSentFail = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcZmqPktsRcvd":
						vpcZmqPktsRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcZmqPktsRcvdFail":
						vpcZmqPktsRcvdFail = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcZmqPktsSent":
						vpcZmqPktsSent = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "vpcZmqPktsSentFail":
						vpcZmqPktsSentFail = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						default:
						// Attribute names that are not listed are stored with their first letter
						// upper-cased, for example "fooBar" is stored as "FooBar".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}

				}
				catch
				{
					// Also catches a failing Add in the default case, such as a name already
					// present, and overwrites that entry through the indexer.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}
			// A self-closing element has no children and no end tag, so the reader is left on its
			// last attribute.
			if (empty)
			{
				return;
			}
			// Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
			// EndElement seen here closes this element; text, whitespace and comments are skipped.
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
				// The child is added to the collection before it loads, so it is kept even if its
				// own loading throws.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		#region  APIC NAMING RULE
		/// <summary>
		/// The path is fixed, whatever the dn or rn of this instance; String.Format with no
		/// arguments returns the text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("sys/igmpsnoop/inst");
		}

		#endregion


	}
}
