/*
 * Holds a snapshot of counters and timestamps as a managed object that is filled from XML
 * attributes and written back out as XML. LoadFromXml parses each known attribute into its typed
 * field, keeps unknown or unparsable attributes in xtraProperty, then builds child objects through
 * ClassFactory. WriteXml emits the same attributes and then the children. The static
 * AciPropertyMeta and AciMoMeta fields record each property's wire name, type, access and allowed
 * values. The getters only expose fields that LoadFromXml sets.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public class OspfDomStats : ManagedObject
	{
		/// <summary>
		/// Each uint counter is set only by LoadFromXml and stays 0 when its attribute is absent,
		/// so a real 0 looks the same as a missing value.
		/// </summary>
		private uint activeAreaCnt;

		private uint activeExtAreaCnt;

		private uint activeNssaAreaCnt;

		private uint activeStubAreaCnt;

		private uint areaCnt;

		private string childAction;

		private uint extAreaCnt;

		private uint extLsaCnt;

		private uint ifCnt;

		/// <summary>
		/// The two timestamp strings hold the raw attribute text, which LoadFromXml stores without
		/// matching it against the patterns in their metadata. They stay null when the attribute is
		/// absent.
		/// </summary>
		private string lastStatsClearTs;

		private string modTs;

		private uint newLsaRxCnt;

		private uint newLsaTxCnt;

		private uint nssaAreaCnt;

		private uint opaqueAsLsaCnt;

		private uint peerCnt;

		private uint stubAreaCnt;

		private uint totalAsLsaCnt;

		/// <summary>
		/// MarkDirty copies this value into dirtyMask0; 15 is the low four bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15;

		public uint ActiveAreaCnt
		{
			get
			{
				return activeAreaCnt;
			}
		}

		public uint ActiveExtAreaCnt
		{
			get
			{
				return activeExtAreaCnt;
			}
		}

		public uint ActiveNssaAreaCnt
		{
			get
			{
				return activeNssaAreaCnt;
			}
		}

		public uint ActiveStubAreaCnt
		{
			get
			{
				return activeStubAreaCnt;
			}
		}

		public uint AreaCnt
		{
			get
			{
				return areaCnt;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public uint ExtAreaCnt
		{
			get
			{
				return extAreaCnt;
			}
		}

		public uint ExtLsaCnt
		{
			get
			{
				return extLsaCnt;
			}
		}

		public uint IfCnt
		{
			get
			{
				return ifCnt;
			}
		}

		public string LastStatsClearTs
		{
			get
			{
				return lastStatsClearTs;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public uint NewLsaRxCnt
		{
			get
			{
				return newLsaRxCnt;
			}
		}

		public uint NewLsaTxCnt
		{
			get
			{
				return newLsaTxCnt;
			}
		}

		public uint NssaAreaCnt
		{
			get
			{
				return nssaAreaCnt;
			}
		}

		public uint OpaqueAsLsaCnt
		{
			get
			{
				return opaqueAsLsaCnt;
			}
		}

		public uint PeerCnt
		{
			get
			{
				return peerCnt;
			}
		}

		public uint StubAreaCnt
		{
			get
			{
				return stubAreaCnt;
			}
		}

		public uint TotalAsLsaCnt
		{
			get
			{
				return totalAsLsaCnt;
			}
		}

		/// <summary>
		/// Holds the same five privilege names that are passed to Meta. Meta gets its own array
		/// literal, so changing this non-readonly array does not change Meta's list.
		/// </summary>
		public static string[] AccessPrivilege = new string[5] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

		/// <summary>
		/// Every counter entry is ReadOnly with range 0-4294967295, which is the full uint span.
		/// Any value XmlConvert.ToUInt32 accepts is therefore inside the range.
		/// </summary>
		public static readonly AciPropertyMeta ActiveAreaCntMeta = new AciPropertyMeta("ActiveAreaCnt", "activeAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ActiveExtAreaCntMeta = new AciPropertyMeta("ActiveExtAreaCnt", "activeExtAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ActiveNssaAreaCntMeta = new AciPropertyMeta("ActiveNssaAreaCnt", "activeNssaAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ActiveStubAreaCntMeta = new AciPropertyMeta("ActiveStubAreaCnt", "activeStubAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta AreaCntMeta = new AciPropertyMeta("AreaCnt", "areaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ExtAreaCntMeta = new AciPropertyMeta("ExtAreaCnt", "extAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ExtLsaCntMeta = new AciPropertyMeta("ExtLsaCnt", "extLsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta IfCntMeta = new AciPropertyMeta("IfCnt", "ifCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// The pattern takes a four-digit year, month 01-12, day 00-31, a 24-hour hh:mm:ss time, an
		/// optional three-digit fraction and an optional +hh:mm offset. It has no minus-offset
		/// form.
		/// </summary>
		public static readonly AciPropertyMeta LastStatsClearTsMeta = new AciPropertyMeta("LastStatsClearTs", "lastStatsClearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// Uses the same timestamp pattern as lastStatsClearTs, but also carries the constant list
		/// defaultValue and never, which lastStatsClearTs lacks.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[2] { "defaultValue", "never" }, new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta NewLsaRxCntMeta = new AciPropertyMeta("NewLsaRxCnt", "newLsaRxCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta NewLsaTxCntMeta = new AciPropertyMeta("NewLsaTxCnt", "newLsaTxCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta NssaAreaCntMeta = new AciPropertyMeta("NssaAreaCnt", "nssaAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta OpaqueAsLsaCntMeta = new AciPropertyMeta("OpaqueAsLsaCnt", "opaqueAsLsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta PeerCntMeta = new AciPropertyMeta("PeerCnt", "peerCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite entry in this class. Its pattern admits up to three of
		/// created, modified and deleted joined by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta StubAreaCntMeta = new AciPropertyMeta("StubAreaCnt", "stubAreaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta TotalAsLsaCntMeta = new AciPropertyMeta("TotalAsLsaCnt", "totalAsLsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// Lists the 20 property entries in alphabetical order, including dn, rn and status, which
		/// are not fields declared in this class. childAction is read and written as XML but has no
		/// entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OspfDomStats", "ospfDomStats", "domstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[5] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[20]
		{
			ActiveAreaCntMeta,
			ActiveExtAreaCntMeta,
			ActiveNssaAreaCntMeta,
			ActiveStubAreaCntMeta,
			AreaCntMeta,
			DnMeta,
			ExtAreaCntMeta,
			ExtLsaCntMeta,
			IfCntMeta,
			LastStatsClearTsMeta,
			ModTsMeta,
			NewLsaRxCntMeta,
			NewLsaTxCntMeta,
			NssaAreaCntMeta,
			OpaqueAsLsaCntMeta,
			PeerCntMeta,
			RnMeta,
			StatusMeta,
			StubAreaCntMeta,
			TotalAsLsaCntMeta
		});

		public OspfDomStats()
		{
		}

		/// <summary>
		/// Sets the parent link first and then adds this object to pMo. A null pMo throws a
		/// NullReferenceException no later than the AddManagedObject call.
		/// </summary>
		public OspfDomStats(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Appends mo to child with no null or duplicate check here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Writes under the element name ospfDomStats, the same name Meta carries as its second
		/// argument.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ospfDomStats", option);
		}

		/// <summary>
		/// With Dirty, nothing is written unless IsDirty() is true. Every attribute below is gated
		/// on All, so Dirty or any other option writes only the bare element plus whatever
		/// childWriteXml emits. Attributes are written before childWriteXml because XmlWriter
		/// cannot add attributes after child content has begun.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option != WriteXmlOption.Dirty || IsDirty())
			{
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
					// XmlConvert.ToString writes culture-independent decimal digits, so 4294967295
					// comes out as exactly those digits whatever the current locale.
					w.WriteAttributeString("activeAreaCnt", XmlConvert.ToString(activeAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("activeExtAreaCnt", XmlConvert.ToString(activeExtAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("activeNssaAreaCnt", XmlConvert.ToString(activeNssaAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("activeStubAreaCnt", XmlConvert.ToString(activeStubAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("areaCnt", XmlConvert.ToString(areaCnt));
				}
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
					w.WriteAttributeString("extAreaCnt", XmlConvert.ToString(extAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("extLsaCnt", XmlConvert.ToString(extLsaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("ifCnt", XmlConvert.ToString(ifCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lastStatsClearTs", lastStatsClearTs);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("newLsaRxCnt", XmlConvert.ToString(newLsaRxCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("newLsaTxCnt", XmlConvert.ToString(newLsaTxCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("nssaAreaCnt", XmlConvert.ToString(nssaAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("opaqueAsLsaCnt", XmlConvert.ToString(opaqueAsLsaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("peerCnt", XmlConvert.ToString(peerCnt));
				}
				if (option == WriteXmlOption.All)
				{
					// If rn is empty and dn is set, the written rn is derived by deleting the
					// longest prefix of dn that ends in '/' and has balanced square brackets. The
					// d group counts open brackets, and (?(d)(?!)) rejects a '/' while a bracket
					// is still open. For dn sys/ospf/inst-[a/b], the '/' inside the brackets is
					// skipped, sys/ospf/ is removed, and rn inst-[a/b] is written. The rn field
					// itself is left unchanged.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("stubAreaCnt", XmlConvert.ToString(stubAreaCnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalAsLsaCnt", XmlConvert.ToString(totalAsLsaCnt));
				}
				childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		/// <summary>
		/// IsEmptyElement is captured first because once MoveToNextAttribute moves the reader onto
		/// an attribute, IsEmptyElement reads false. The same Acihandle is later passed to every
		/// child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A value that XmlConvert.ToUInt32 rejects, such as -1, 1.5 or 4294967296, throws
				// and is handled by the catch. The counter then keeps its earlier value and the
				// raw text goes to xtraProperty instead.
				try
				{
					switch (r.Name)
					{
					case "activeAreaCnt":
						activeAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "activeExtAreaCnt":
						activeExtAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "activeNssaAreaCnt":
						activeNssaAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "activeStubAreaCnt":
						activeStubAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "areaCnt":
						areaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "extAreaCnt":
						extAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "extLsaCnt":
						extLsaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "ifCnt":
						ifCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "lastStatsClearTs":
						lastStatsClearTs = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "newLsaRxCnt":
						newLsaRxCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "newLsaTxCnt":
						newLsaTxCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "nssaAreaCnt":
						nssaAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "opaqueAsLsaCnt":
						opaqueAsLsaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "peerCnt":
						peerCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "rn":
						// An empty rn attribute is replaced by the value derived from dn, but only
						// if dn has already been read. Attributes are visited in document order,
						// so an rn that comes before dn stays empty.
						rn = ((!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
						break;
					case "status":
						status = r.Value;
						break;
					case "stubAreaCnt":
						stubAreaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					case "totalAsLsaCnt":
						totalAsLsaCnt = XmlConvert.ToUInt32(r.Value);
						break;
					default:
						// Unknown attributes are kept, not dropped, under a key that
						// Utils.FirstCharUpper builds from the attribute name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// Stores the raw string under the same key form as the default case, so a
					// value that failed to parse is preserved.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so returning here stops the loop
			// below from consuming the nodes that follow it.
			if (isEmptyElement)
			{
				return;
			}
			// Each child Element is created by name through ClassFactory, added to child, and then
			// handed the reader to load its own attributes and subtree. The loop relies on that
			// call reading through the child's end tag, so the next EndElement it sees is this
			// element's own, and the reader is left on it. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					child.Add(aciBase);
					aciBase.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Returns the fixed text None. The format string has no placeholders, so nothing from this
		/// object affects the result.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
