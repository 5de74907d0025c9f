using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	///<summary>
	/// Output logical RMON interface statistics. RMON statistics represents interface statistics that does not include the per VRF encapsulation information.
	///</summary>
    public class RmonIfOut : ManagedObject {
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
		private ulong qLen;
		///<summary>
		/// Total number of octets of input stored in packets that were directed to unicast addresses, including those packets that were discarded or not forwarded.
		///<summary>
		private ulong ucastPkts;
		
		///<summary>
		/// Creates an empty managed object.
		///</summary>
		public RmonIfOut() {
		}
		
		///<summary>
		/// Creates a managed object and attaches it to the given parent.
		///</summary>
		public RmonIfOut(ManagedObject pMo) {
			// The parent reference is set first, then the object is registered in the parent's
			// collection.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		///<summary>
		/// Mark this ManagedObject as dirty (modified).
		///</summary>
		public override void MarkDirty() {
			// Setting all four bits forces dn, rn, status and extra properties into the next Dirty
			// write.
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
		
		public ulong QLen {
			get {
				return qLen;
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
			WriteXml(w, "rmonIfOut", option);
		}
		
		///<summary>
		///    Writes this managed object in XML format using the specified XML stream writer with the specified element name. Note that the output XML will not be a valid XML document since it will not have a root element by default.
		///
		/// Params: w - XML stream writer
		/// Params: localName - Element name
		/// Params: option - XML write option
		///</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes nothing, not even its start tag, so its
			// children are omitted as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			
			// Statistics, including qLen, appear only in All mode. They have no dirty bit, so
			// Dirty output never includes them.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPkts")) w.WriteAttributeString("broadcastPkts", XmlConvert.ToString(broadcastPkts));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("clearTs", clearTs);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Discards")) w.WriteAttributeString("discards", XmlConvert.ToString(discards));
			// Dirty bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties. Any option other than
			// Dirty writes all four unconditionally.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Errors")) w.WriteAttributeString("errors", XmlConvert.ToString(errors));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("MulticastPkts")) w.WriteAttributeString("multicastPkts", XmlConvert.ToString(multicastPkts));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("NUcastPkts")) w.WriteAttributeString("nUcastPkts", XmlConvert.ToString(nUcastPkts));
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Octets")) w.WriteAttributeString("octets", XmlConvert.ToString(octets));
			// The queue length is serialised as an unsigned decimal integer and is read back the
			// same way in LoadFromXml.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("QLen")) w.WriteAttributeString("qLen", XmlConvert.ToString(qLen));
			// When rn is empty, the segment after the last slash of dn is used instead. For
			// example, "sys/phys-1/dbgIfOut" yields "dbgIfOut", and an empty dn yields "".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("UcastPkts")) w.WriteAttributeString("ucastPkts", XmlConvert.ToString(ucastPkts));
			// Add xtra properties
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {				foreach (string k in xtraProperty.Keys) {					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);				}			}
			
			// Children must come after the last attribute. Writing an attribute once child
			// elements have started would fail.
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
			// This must be captured while the reader is still on the element. Once it moves to an
			// attribute, IsEmptyElement reports false, and a self-closing element would then
			// swallow the following siblings as children.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				try {
					// Matching is case-sensitive. Unlisted attribute names become extra properties
					// with an upper-cased first letter, and are lower-cased again when written.
					switch (r.Name) {
						case "broadcastPkts":
							// An unparsable or out-of-range number throws here. The catch below
							// stores the raw text as an extra property, and the field keeps its
							// old value.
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
						case "qLen":
							qLen = XmlConvert.ToUInt64(r.Value);
							break;
						case "rn":
							// The dn fallback depends on attribute order. If an empty rn comes
							// before dn, dn is still unset and rn becomes "".
							rn = string.IsNullOrEmpty(r.Value) ? (string.IsNullOrEmpty(dn) ? "" : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "ucastPkts":
							ucastPkts = XmlConvert.ToUInt64(r.Value);
							break;
						default:
							// xtra property
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;					}				}
			 			catch {
				// xtra property
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;			}		}
			// A self-closing element has no end tag to stop at, so the loop must not run.
			if (empty) return;
			while (r.Read()) {
				// Each child reads through its own end tag, so the first end tag seen at this
				// level closes this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class to create. The child joins the list before it
				// loads, so a failed load still leaves it attached.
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
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}
		
		public static string[] AccessPrivilege = {""};
		/// <summary>
		/// qLen is read-only like the other counters. The two timestamps share a date-time pattern
		/// with "never" listed as their default, and status, the only read-write field, accepts up
		/// to three comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta BroadcastPktsMeta = new AciPropertyMeta("BroadcastPkts", "broadcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta DiscardsMeta = new AciPropertyMeta("Discards", "discards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ErrorsMeta = new AciPropertyMeta("Errors", "errors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta MulticastPktsMeta = new AciPropertyMeta("MulticastPkts", "multicastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta NUcastPktsMeta = new AciPropertyMeta("NUcastPkts", "nUcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta OctetsMeta = new AciPropertyMeta("Octets", "octets", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta QLenMeta = new AciPropertyMeta("QLen", "qLen", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});		public static readonly AciPropertyMeta UcastPktsMeta = new AciPropertyMeta("UcastPkts", "ucastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});		
		/// <summary>
		/// The order and content of this list should track the attributes handled in WriteXml and
		/// LoadFromXml, qLen included.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RmonIfOut", "rmonIfOut", "dbgIfOut", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {BroadcastPktsMeta, ClearTsMeta, DiscardsMeta, DnMeta, ErrorsMeta, ModTsMeta, MulticastPktsMeta, NUcastPktsMeta, OctetsMeta, QLenMeta, RnMeta, StatusMeta, UcastPktsMeta});
		
		/// <summary>
		/// Four dirty-tracked fields, one bit each. A new tracked field needs a wider mask and its
		/// own bit test in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> propertyIndex;
    }
}
