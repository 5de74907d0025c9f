using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	///<summary>
	/// Input RMON interface statistics
	///</summary>
    public class RmonIfIn : ManagedObject {
		///<summary>
		/// Total number of octets of input stored in packets that were directed to broadcast addresses, including those packets that were discarded or not forwarded.
		///<summary>
		private ulong broadcastPkts;
		///<summary>
		/// For internal use only.
		///</summary>
		private string childAction;
		///<summary>
		/// The date and time when the statistics associated with a given ethernet interface were last cleared. If monitoring has not been initiated on a given interface, this property will have a value of all zeros.
		///</summary>
		private string clearTs;
		///<summary>
		/// Number of valid packets discarded by the input queue as a result of shortages in the asic buffers or queues.
		///<summary>
		private ulong discards;
		///<summary>
		/// Total number of packets received that contained one or more errors.
		///<summary>
		private ulong errors;
		///<summary>
		/// The date and time when the statistics associated with a given ethernet interface last changed. This includes non-operational changes such as "clear" requests.
		///</summary>
		private string modTs;
		///<summary>
		/// Total number of octets of input stored in packets directed to multicast addresses, including those packets that were discarded or not forwarded.
		///<summary>
		private ulong multicastPkts;
		///<summary>
		/// Total number of octets of input stored in packets directed to non-unicast addresses, including those packets that were discarded or not forwarded.
		///<summary>
		private ulong nUcastPkts;
		///<summary>
		/// Total number of octets of input stored in packets indicated by this table, including framing characters.
		///<summary>
		private ulong octets;
		///<summary>
		/// Total number of octets of input stored in packets that were directed to unicast addresses, including those packets that were discarded or not forwarded.
		///<summary>
		private ulong ucastPkts;
		///<summary>
		/// Total number of valid packets received of an unknown Layer-3 protocol that were discarded.
		///<summary>
		private ulong unknownProtos;
		
		///<summary>
		/// Creates an empty managed object.
		///</summary>
		public RmonIfIn() {
		}
		
		///<summary>
		/// Creates a managed object and attaches it to the given parent.
		///</summary>
		public RmonIfIn(ManagedObject pMo) {
			// The parent link is set before registering with the parent, so the parent sees a
			// child that already points back to it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		///<summary>
		/// Mark this ManagedObject as dirty (modified).
		///</summary>
		public override void MarkDirty() {
			// 0xf sets all four dirty bits (dn, rn, status, extra properties), so the next Dirty
			// write sends every writable field.
			dirtyMask0 = FLD_MASK0;
		}
		
		///<summary>
		/// Total number of octets of input stored in packets that were directed to broadcast addresses, including those packets that were discarded or not forwarded.
		///</summary>
		public ulong BroadcastPkts {
			get {
				return broadcastPkts;
			}
		}
		
		///<summary>
		/// For internal use only.
		///</summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		///<summary>
		/// The date and time when the statistics associated with a given ethernet interface were last cleared. If monitoring has not been initiated on a given interface, this property will have a value of all zeros.
		///</summary>
		public string ClearTs {
			get {
				return clearTs;
			}
		}
		
		///<summary>
		/// Number of valid packets discarded by the input queue as a result of shortages in the asic buffers or queues.
		///</summary>
		public ulong Discards {
			get {
				return discards;
			}
		}
		
		///<summary>
		/// Total number of packets received that contained one or more errors.
		///</summary>
		public ulong Errors {
			get {
				return errors;
			}
		}
		
		///<summary>
		/// The date and time when the statistics associated with a given ethernet interface last changed. This includes non-operational changes such as "clear" requests.
		///</summary>
		public string ModTs {
			get {
				return modTs;
			}
		}
		
		///<summary>
		/// Total number of octets of input stored in packets directed to multicast addresses, including those packets that were discarded or not forwarded.
		///</summary>
		public ulong MulticastPkts {
			get {
				return multicastPkts;
			}
		}
		
		///<summary>
		/// Total number of octets of input stored in packets directed to non-unicast addresses, including those packets that were discarded or not forwarded.
		///</summary>
		public ulong NUcastPkts {
			get {
				return nUcastPkts;
			}
		}
		
		///<summary>
		/// Total number of octets of input stored in packets indicated by this table, including framing characters.
		///</summary>
		public ulong Octets {
			get {
				return octets;
			}
		}
		
		///<summary>
		/// Total number of octets of input stored in packets that were directed to unicast addresses, including those packets that were discarded or not forwarded.
		///</summary>
		public ulong UcastPkts {
			get {
				return ucastPkts;
			}
		}
		
		///<summary>
		/// Total number of valid packets received of an unknown Layer-3 protocol that were discarded.
		///</summary>
		public ulong UnknownProtos {
			get {
				return unknownProtos;
			}
		}
		
		///<summary>
		/// Add child information in encapsulated object
		///</summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		///<summary>
		///    Writes this managed object in XML format using the specified XML stream writer. Note that the output XML will not be a valid XML document since it will not have a root element by default.
		///
		/// Params: w - XML stream writer
		/// Params: option - XML write option
		///</summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "rmonIfIn", option);
		}
		
		///<summary>
		///    Writes this managed object in XML format using the specified XML stream writer with the specified element name. Note that the output XML will not be a valid XML document since it will not have a root element by default.
		///
		/// Params: w - XML stream writer
		/// Params: localName - Element name
		/// Params: option - XML write option
		///</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an object with no changed fields writes nothing at all, not even an
			// empty element, so its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			
			// Counters and timestamps are written only in All mode. They carry no dirty bit, so a
			// Dirty write never sends them, which matches their read-only metadata.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPkts")) w.WriteAttributeString("broadcastPkts", XmlConvert.ToString(broadcastPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("clearTs", clearTs);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Discards")) w.WriteAttributeString("discards", XmlConvert.ToString(discards));
			// Bits of dirtyMask0 map to the writable base fields: 0x1 dn, 0x2 rn, 0x4 status, 0x8
			// extra properties. In All mode, and any mode other than Dirty, these four are always
			// written.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Errors")) w.WriteAttributeString("errors", XmlConvert.ToString(errors));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("MulticastPkts")) w.WriteAttributeString("multicastPkts", XmlConvert.ToString(multicastPkts));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("NUcastPkts")) w.WriteAttributeString("nUcastPkts", XmlConvert.ToString(nUcastPkts));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Octets")) w.WriteAttributeString("octets", XmlConvert.ToString(octets));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("UcastPkts")) w.WriteAttributeString("ucastPkts", XmlConvert.ToString(ucastPkts));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("UnknownProtos")) w.WriteAttributeString("unknownProtos", XmlConvert.ToString(unknownProtos));
			// Add xtra properties
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {				foreach (string k in xtraProperty.Keys) {					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);				}			}
			
			// Children are written after all attributes. An attribute written after this call
			// would fail, because the writer would no longer be positioned on the start tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		///<summary>
		/// Loads this managed object with XML data
		///</summary>
		///<params>
		/// Params: r - XML stream reader, which is pointing at the point where this managed object should be loaded
		/// Params: Acihandle - Handle to be applied on the ManagedObject loaded
		///</params>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement has to be read before moving onto the attributes, because on an
			// attribute node it is always false. Reading it afterwards would send a self-closing
			// element into the child loop and consume the parent's following siblings.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				try {
					// Attribute names are matched case-sensitively. Any name not listed here is
					// kept as an extra property with its first letter upper-cased, and WriteXml
					// lower-cases it again on output.
					switch (r.Name) {
						case "broadcastPkts":
							// XmlConvert.ToUInt64 throws on text that is not an unsigned integer
							// or exceeds ulong. The catch below keeps such a value as an extra
							// property and leaves the field at its previous value.
							broadcastPkts = XmlConvert.ToUInt64(r.Value);
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "clearTs":
							clearTs = r.Value;
							break;
						case "discards":
							discards = XmlConvert.ToUInt64(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "errors":
							errors = XmlConvert.ToUInt64(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "multicastPkts":
							multicastPkts = XmlConvert.ToUInt64(r.Value);
							break;
						case "nUcastPkts":
							nUcastPkts = XmlConvert.ToUInt64(r.Value);
							break;
						case "octets":
							octets = XmlConvert.ToUInt64(r.Value);
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came earlier in the
							// element. If an empty rn precedes dn, rn becomes "" and stays that
							// way.
							rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "ucastPkts":
							ucastPkts = XmlConvert.ToUInt64(r.Value);
							break;
						case "unknownProtos":
							unknownProtos = XmlConvert.ToUInt64(r.Value);
							break;
						default:
							// xtra property
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;					}				}
			 			catch {
				// xtra property
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;			}		}
			// A self-closing element has no content and no end tag. Reading on would run past this
			// object.
			if (empty) return;
			while (r.Read()) {
				// The first end tag met here belongs to this element, because each child element
				// is handed to the child's own LoadFromXml, which reads up to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comments between children are skipped. Only elements become
				// child objects.
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child class is chosen by element name, and the child is added before it is
				// loaded, so it stays in the list even if its load throws.
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add(c);
				c.LoadFromXml(r, Acihandle);
			}
		}
		
		///<summary>
		/// Creates a relative Dn based on naming properties on this managed object.
		///</summary>
		///<returns>
		/// Relative Dn as string
		///</returns>
		public string MakePDn() {
			// Always returns the literal "None". No naming property is used.
			return string.Format("None");
		}
		
		public static string[] AccessPrivilege = {""};
		/// <summary>
		/// Numeric counters and timestamps are read-only. Timestamps follow a date-time pattern of
		/// the form 2020-01-31T23:59:59 with optional milliseconds and an optional +hh:mm offset,
		/// and "never" is listed as their default value. Status is the only read-write field, and
		/// its pattern allows up to three comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta BroadcastPktsMeta = new AciPropertyMeta("BroadcastPkts", "broadcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta DiscardsMeta = new AciPropertyMeta("Discards", "discards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ErrorsMeta = new AciPropertyMeta("Errors", "errors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta MulticastPktsMeta = new AciPropertyMeta("MulticastPkts", "multicastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta NUcastPktsMeta = new AciPropertyMeta("NUcastPkts", "nUcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta OctetsMeta = new AciPropertyMeta("Octets", "octets", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta UcastPktsMeta = new AciPropertyMeta("UcastPkts", "ucastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta UnknownProtosMeta = new AciPropertyMeta("UnknownProtos", "unknownProtos", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		
		/// <summary>
		/// The property list here should match the attributes handled in WriteXml and LoadFromXml.
		/// A field added to one but not the others is either lost on load or absent from the
		/// metadata.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RmonIfIn", "rmonIfIn", "dbgIfIn", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {BroadcastPktsMeta, ClearTsMeta, DiscardsMeta, DnMeta, ErrorsMeta, ModTsMeta, MulticastPktsMeta, NUcastPktsMeta, OctetsMeta, RnMeta, StatusMeta, UcastPktsMeta, UnknownProtosMeta});
		
		/// <summary>
		/// One bit per dirty-tracked field, four in all. Adding a tracked field means widening this
		/// mask and giving the field its own bit in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> propertyIndex;
    }
}
