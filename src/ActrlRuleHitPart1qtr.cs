/*
 * Holds a flat, read-only record of counters and statistics for one node, and moves it between XML
 * and memory. LoadFromXml fills the private fields from an element's attributes and builds nested
 * child objects through ClassFactory. Attributes it cannot parse, or has no field for, go to
 * xtraProperty. WriteXml emits the same attributes in alphabetical order, then the children. No
 * property has a setter, so reading XML is the only way these fields change here, while the static
 * meta objects describe each attribute's type, access and allowed text.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// Instances are plain data holders: every field below is assigned only in LoadFromXml, and
	/// each getter returns its field unchanged.
	/// </summary>
	public class ActrlRuleHitPart1qtr : ManagedObject {
		private string childAction;
		private ushort cnt;
		private ulong egrPktsAvg;
		private ulong egrPktsBase;
		private ulong egrPktsCum;
		private ulong egrPktsLast;
		private ulong egrPktsMax;
		private ulong egrPktsMin;
		private ulong egrPktsPer;
		private double egrPktsRate;
		private ushort egrPktsSpct;
		private string egrPktsThr;
		private long egrPktsTr;
		private ulong egrPktsTrBase;
		private ulong ingrPktsAvg;
		private ulong ingrPktsBase;
		private ulong ingrPktsCum;
		private ulong ingrPktsLast;
		private ulong ingrPktsMax;
		private ulong ingrPktsMin;
		private ulong ingrPktsPer;
		private double ingrPktsRate;
		private ushort ingrPktsSpct;
		private string ingrPktsThr;
		private long ingrPktsTr;
		private ulong ingrPktsTrBase;
		private uint lastCollOffset;
		private string modTs;
		private uint nodeId;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, which makes the mask 15, binary 1111.
		/// </summary>
		private new const uint FLD_MASK0 = 0xf;
		public ActrlRuleHitPart1qtr() {
		}
		/// <summary>
		/// Links both ways in a fixed order: the parent is recorded on this object first, and then
		/// this object is added to the parent's collection.
		/// </summary>
		public ActrlRuleHitPart1qtr(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns rather than ORs, so any bits set in dirtyMask0 above the low four are cleared
		/// and the mask becomes exactly 0xf.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// The only member that isn't public, and childAction has no entry in Meta below, though
		/// WriteXml and LoadFromXml still handle the attribute.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}
		public ulong EgrPktsAvg {
			get {
				return this.egrPktsAvg;
			}
		}
		public ulong EgrPktsBase {
			get {
				return this.egrPktsBase;
			}
		}
		public ulong EgrPktsCum {
			get {
				return this.egrPktsCum;
			}
		}
		public ulong EgrPktsLast {
			get {
				return this.egrPktsLast;
			}
		}
		public ulong EgrPktsMax {
			get {
				return this.egrPktsMax;
			}
		}
		public ulong EgrPktsMin {
			get {
				return this.egrPktsMin;
			}
		}
		public ulong EgrPktsPer {
			get {
				return this.egrPktsPer;
			}
		}
		public double EgrPktsRate {
			get {
				return this.egrPktsRate;
			}
		}
		public ushort EgrPktsSpct {
			get {
				return this.egrPktsSpct;
			}
		}
		public string EgrPktsThr {
			get {
				return this.egrPktsThr;
			}
		}
		/// <summary>
		/// Signed, unlike the other counters: LoadFromXml parses it with ToInt64, so a value such
		/// as -5 is kept here. The same -5 in an unsigned attribute fails to parse and its text
		/// goes to xtraProperty instead.
		/// </summary>
		public long EgrPktsTr {
			get {
				return this.egrPktsTr;
			}
		}
		public ulong EgrPktsTrBase {
			get {
				return this.egrPktsTrBase;
			}
		}
		public ulong IngrPktsAvg {
			get {
				return this.ingrPktsAvg;
			}
		}
		public ulong IngrPktsBase {
			get {
				return this.ingrPktsBase;
			}
		}
		public ulong IngrPktsCum {
			get {
				return this.ingrPktsCum;
			}
		}
		public ulong IngrPktsLast {
			get {
				return this.ingrPktsLast;
			}
		}
		public ulong IngrPktsMax {
			get {
				return this.ingrPktsMax;
			}
		}
		public ulong IngrPktsMin {
			get {
				return this.ingrPktsMin;
			}
		}
		public ulong IngrPktsPer {
			get {
				return this.ingrPktsPer;
			}
		}
		public double IngrPktsRate {
			get {
				return this.ingrPktsRate;
			}
		}
		public ushort IngrPktsSpct {
			get {
				return this.ingrPktsSpct;
			}
		}
		public string IngrPktsThr {
			get {
				return this.ingrPktsThr;
			}
		}
		public long IngrPktsTr {
			get {
				return this.ingrPktsTr;
			}
		}
		public ulong IngrPktsTrBase {
			get {
				return this.ingrPktsTrBase;
			}
		}
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public uint NodeId {
			get {
				return this.nodeId;
			}
		}
		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}
		/// <summary>
		/// Appends to the same inherited child list that LoadFromXml fills with parsed child
		/// elements. The cast throws InvalidCastException for an object that isn't an AciBase, and
		/// no parent link is set here.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses the element name actrlRuleHitPart1qtr, which is also the XML name Meta carries.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "actrlRuleHitPart1qtr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below is guarded by option == All. Under Dirty, or any other option,
			// a dirty object is therefore written as a bare element holding only what
			// childWriteXml adds.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats with XML-schema rules rather than the current culture, so a
				// rate of 1.5 is written as 1.5 everywhere, and LoadFromXml reads it back with the
				// matching XmlConvert parser.
				w.WriteAttributeString("cnt", XmlConvert.ToString((System.UInt16)this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// Attributes are written in alphabetical order of their XML names. That is why dn
				// sits between cnt and the egrPkts group, and why rn and status come last.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((System.UInt64)this.egrPktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsBase", XmlConvert.ToString((System.UInt64)this.egrPktsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((System.UInt64)this.egrPktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsLast", XmlConvert.ToString((System.UInt64)this.egrPktsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((System.UInt64)this.egrPktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((System.UInt64)this.egrPktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((System.UInt64)this.egrPktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((System.Double)this.egrPktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((System.UInt16)this.egrPktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((System.Int64)this.egrPktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((System.UInt64)this.egrPktsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((System.UInt64)this.ingrPktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString((System.UInt64)this.ingrPktsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((System.UInt64)this.ingrPktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString((System.UInt64)this.ingrPktsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((System.UInt64)this.ingrPktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((System.UInt64)this.ingrPktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((System.UInt64)this.ingrPktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((System.Double)this.ingrPktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((System.UInt16)this.ingrPktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((System.Int64)this.ingrPktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((System.UInt64)this.ingrPktsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((System.UInt32)this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("nodeId", XmlConvert.ToString((System.UInt32)this.nodeId));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the name is cut from dn: the balanced-bracket
				// pattern drops everything up to the last slash outside square brackets. So
				// topology/pod-1/node-101/CDactrlRuleHitPart1qtr-7 gives CDactrlRuleHitPart1qtr-7,
				// and uni/x-[a/b] gives x-[a/b], because the bracketed slash is skipped.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children must follow all attributes, since an XmlWriter cannot add attributes once
			// element content has begun.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving onto the attributes, because IsEmptyElement reports on the
			// current node and is false once the reader sits on an attribute.
			bool empty = r.IsEmptyElement;
			// The same handle is passed on to every child created in the loop below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute is parsed inside its own try, so one bad value doesn't stop the
				// remaining attributes from loading.
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = (r.Value);
						break;
					case "cnt":
						// ToUInt16 throws on anything outside 0 to 65535. For cnt="70000" the
						// field keeps its earlier value and the raw text lands in xtraProperty
						// through the catch below.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "egrPktsAvg":
						this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsBase":
						this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsCum":
						this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsLast":
						this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsMax":
						this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsMin":
						this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsPer":
						this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsRate":
						this.egrPktsRate = XmlConvert.ToDouble(r.Value);
						break;
					case "egrPktsSpct":
						this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "egrPktsThr":
						this.egrPktsThr = (r.Value);
						break;
					case "egrPktsTr":
						this.egrPktsTr = XmlConvert.ToInt64(r.Value);
						break;
					case "egrPktsTrBase":
						this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsAvg":
						this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsBase":
						this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsCum":
						this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsLast":
						this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsMax":
						this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsMin":
						this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsPer":
						this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsRate":
						this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
						break;
					case "ingrPktsSpct":
						this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "ingrPktsThr":
						this.ingrPktsThr = (r.Value);
						break;
					case "ingrPktsTr":
						this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
						break;
					case "ingrPktsTrBase":
						this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = (r.Value);
						break;
					case "nodeId":
						this.nodeId = XmlConvert.ToUInt32(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = (r.Value);
						break;
					case "repIntvStart":
						this.repIntvStart = (r.Value);
						break;
					case "rn":
						// The dn fallback only works if the dn attribute has already been read.
						// Attributes are handled in document order, so an empty rn that comes
						// before dn stays empty.
						this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = (r.Value);
						break;
					default:
						// Attributes without a field of their own are kept under a key made by
						// Utils.FirstCharUpper from the attribute name, with the raw text as
						// value.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch (Exception) {
					// Indexer assignment stores the raw text under the same kind of key, while the
					// field that failed to parse keeps its previous value, which is the type's
					// default for a fresh object.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on from here would
			// consume the parent's following nodes.
			if (empty) {
				return;
			}
			// Only element nodes become children; text, whitespace and comments are skipped. The
			// first end tag met is taken as this element's own, which relies on each child's
			// LoadFromXml consuming through its own end tag, as this one does.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name picks the class to build, and the child is added to the list
				// before it loads, so it is present even if its own loading throws.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// The naming method for Mo.
		/// </summary>
		public override string MakeRn() {
			// For nodeId 101 this gives CDactrlRuleHitPart1qtr-101, filling the {nodeId} slot of
			// the name template in Meta.
			return String.Format("CDactrlRuleHitPart1qtr-{0}", this.nodeId.ToString());
		}
		/// <summary>
		/// The parent dn method for Mo.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		/// <summary>
		/// A separate array from the identical three-name list passed into Meta below, so a change
		/// to one has to be repeated in the other.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
		/// <summary>
		/// Each property meta pairs the .NET property name with the XML attribute name and its .NET
		/// type. Every one is ReadOnly except NodeId, which is Naming, and Status, which is
		/// ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only metas passing 0 and 256 in the two numeric slots; all the others
		/// pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 of the listed names, such as
		/// maxCrit,avgWarn. Both parts are optional, so the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern is character for character the same as in EgrPktsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts a timestamp written year-month-day, the letter T, then hours:minutes:seconds. An
		/// optional three-digit fraction and an optional offset with a plus sign may follow; months
		/// run 01 to 12 and hours 00 to 23.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only property with Naming access; its value is what MakeRn and the template in Meta
		/// build the relative name from.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, for example
		/// created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
		/// <summary>
		/// Lists 33 property metas in alphabetical order of XML name, one for each attribute
		/// WriteXml writes except childAction. CDactrlRuleHitPart1qtr-{nodeId} is the template that
		/// MakeRn fills in.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart1qtr", "actrlRuleHitPart1qtr", "CDactrlRuleHitPart1qtr-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
	} // End of class ActrlRuleHitPart1qtr
} // End of namespace Calranex.Aci
