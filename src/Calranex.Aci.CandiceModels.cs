/*
 * Holds one set of receive and transmit counter statistics that is filled from an XML element and
 * can be written back out as XML. LoadFromXml copies each known attribute into a typed field,
 * keeps unknown or unparsable attributes as strings in xtraProperty, and then builds child objects
 * from nested elements through ClassFactory, recursing into each. WriteXml walks the same fields
 * in alphabetical attribute order and then calls childWriteXml for the children, so loading and
 * writing share the fields and the child list. The static meta fields describe each property and
 * the object's naming pattern, which MakeRn builds from index.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Linq;
	/// <summary>
	/// Every property declared here has only a getter, so the fields change only through
	/// LoadFromXml; code that needs other values must go through the XML path.
	/// </summary>
	public class OpflexIDEpBcastPktsHist1qtr : ManagedObject  {
		public OpflexIDEpBcastPktsHist1qtr() { }
		/// <summary>
		/// The parent link is set before this object is added to pMo's collection, so by the time
		/// the parent holds it, the object already points back at its parent.
		/// </summary>
		public OpflexIDEpBcastPktsHist1qtr(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		 /// <summary>
		 /// Overwrites the mask instead of adding to it, so the low four bits of FLD_MASK0 are set
		 /// whatever was set before; WriteXml with the Dirty option skips the object entirely when
		 /// IsDirty reports false.
		 /// </summary>
		 public override void MarkDirty() {
 			this.dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Filled from the childAction attribute; unlike the other properties it is visible only to
		/// derived classes and this assembly.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		
		private string childAction;
		/// <summary>
		/// Parsed with ToUInt16, so an attribute value above 65535 fails to convert and ends up in
		/// xtraProperty instead of here.
		/// </summary>
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}
		
		private ushort cnt;
		public ushort Index {
			get {
				return this.index;
			}
		}
		
		private ushort index;
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}
		
		private uint lastCollOffset;
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		
		private string modTs;
		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}
		
		private string repIntvEnd;
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}
		
		private string repIntvStart;
		/// <summary>
		/// The rx and tx groups mirror each other field for field: unsigned 64-bit counters, a
		/// double rate, a ushort value, a threshold string and a signed 64-bit value, each parsed
		/// with the matching XmlConvert method.
		/// </summary>
		public ulong RxAvg {
			get {
				return this.rxAvg;
			}
		}
		
		private ulong rxAvg;
		public ulong RxCum {
			get {
				return this.rxCum;
			}
		}
		
		private ulong rxCum;
		public ulong RxMax {
			get {
				return this.rxMax;
			}
		}
		
		private ulong rxMax;
		public ulong RxMin {
			get {
				return this.rxMin;
			}
		}
		
		private ulong rxMin;
		public ulong RxPer {
			get {
				return this.rxPer;
			}
		}
		
		private ulong rxPer;
		public double RxRate {
			get {
				return this.rxRate;
			}
		}
		
		private double rxRate;
		public ushort RxSpct {
			get {
				return this.rxSpct;
			}
		}
		
		private ushort rxSpct;
		/// <summary>
		/// Kept as raw text; RxThrMeta's pattern describes it as a comma-separated list of
		/// threshold names, but nothing in this class checks it against that pattern.
		/// </summary>
		public string RxThr {
			get {
				return this.rxThr;
			}
		}
		
		private string rxThr;
		/// <summary>
		/// Signed, unlike the other 64-bit counters, so LoadFromXml parses it with ToInt64 and a
		/// value with a leading minus sign is accepted here but would fail to convert for rxAvg and
		/// the rest.
		/// </summary>
		public long RxTr {
			get {
				return this.rxTr;
			}
		}
		
		private long rxTr;
		public ulong TxAvg {
			get {
				return this.txAvg;
			}
		}
		
		private ulong txAvg;
		public ulong TxCum {
			get {
				return this.txCum;
			}
		}
		
		private ulong txCum;
		public ulong TxMax {
			get {
				return this.txMax;
			}
		}
		
		private ulong txMax;
		public ulong TxMin {
			get {
				return this.txMin;
			}
		}
		
		private ulong txMin;
		public ulong TxPer {
			get {
				return this.txPer;
			}
		}
		
		private ulong txPer;
		public double TxRate {
			get {
				return this.txRate;
			}
		}
		
		private double txRate;
		public ushort TxSpct {
			get {
				return this.txSpct;
			}
		}
		
		private ushort txSpct;
		public string TxThr {
			get {
				return this.txThr;
			}
		}
		
		private string txThr;
		public long TxTr {
			get {
				return this.txTr;
			}
		}
		
		private long txTr;
		/// <summary>
		/// Value MarkDirty copies into dirtyMask0 as a whole; only the low four bits are set.
		/// </summary>
		private const uint FLD_MASK0 = 0x0fu;
		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not an AciBase, before anything
		/// is added to the child list.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		 /// <summary>
		 /// Fixes the element name to the same XML name that Meta carries and forwards the option
		 /// unchanged.
		 /// </summary>
		 public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
   			this.WriteXml(w, "opflexIDEpBcastPktsHist1qtr", option);
		}
		 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
			// With the Dirty option a clean object writes nothing at all, not even its element or
			// its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
						return;
			}
			w.WriteStartElement(localName);
			// Every attribute block is gated on All, so with any other option the element is
			// written with no attributes and only its children follow.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn, rn and status are not declared in this class, yet they are written in the
				// same alphabetical run as its own fields.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the pattern strips everything up to the last
				// slash. For example, dn "x/y/HDopflexIDEpBcastPkts1qtr-3" gives rn
				// "HDopflexIDEpBcastPkts1qtr-3".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxThr", this.rxThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txThr", this.txThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr));
			}
			// Children are written inside this element and after all attributes, because an
			// XmlWriter cannot add attributes once child content has started.
			this.childWriteXml(w, option);
			// Closes the element opened above; the only early return happens before the start
			// element, so start and end always stay balanced.
			w.WriteEndElement();
		}
 		/// <summary>
 		/// The reader must be on this object's start element. On return it sits on the matching end
 		/// element for a non-empty element, or on the element or its last attribute for a
 		/// self-closing one.
 		/// </summary>
 		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop moves the reader onto attribute nodes, where
			// IsEmptyElement no longer reports on the element itself.
			bool IsEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn: it can be derived
			// from dn only if dn has already been read.
			while (r.MoveToNextAttribute()) {
				try {
					// Any exception from a conversion, such as cnt="70000" overflowing ushort,
					// jumps to the catch below; the field keeps its old value and the raw text
					// goes into xtraProperty.
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "index":
						this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// An empty rn is derived from dn by dropping everything up to the last
						// slash not inside square brackets. For dn
						// "a/HDopflexIDEpBcastPkts1qtr-[p/q]" the bracketed slash is passed over
						// and rn becomes "HDopflexIDEpBcastPkts1qtr-[p/q]". If dn is still empty,
						// the empty value is stored as is.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "rxAvg":
						this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "rxCum":
						this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "rxMax":
						this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "rxMin":
						this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPer":
						this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "rxRate":
						this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "rxSpct":
						this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "rxThr":
						this.rxThr = r.Value;
						break;
					case "rxTr":
						this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "txAvg":
						this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "txCum":
						this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "txMax":
						this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "txMin":
						this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "txPer":
						this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "txRate":
						this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "txSpct":
						this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "txThr":
						this.txThr = r.Value;
						break;
					case "txTr":
						this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					default:
						// Unknown attribute names are kept as text rather than rejected, keyed by
						// the name after Utils.FirstCharUpper.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					// Both a failed conversion and a failure of the Add in the default case land
					// here; the raw text is then stored by assignment instead of Add, and the loop
					// moves on to the next attribute.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end element of its own, so reading on from
			// here would consume the parent's following nodes.
			if (IsEmpty) return;
			// Each child's LoadFromXml consumes its own subtree up to its own end element, so the
			// first EndElement this loop meets is the one closing this object.
			while (r.Read()) {
				// End of Element
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name selects the class through ClassFactory; the dynamic result is
				// converted to AciBase, which fails at runtime if the factory returns some other
				// type.
				AciBase childObject = (dynamic)ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so if its loading throws, a partly
				// filled child remains in the list.
				this.child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);

			}
		}
		/// <summary>
		/// Built from index alone, matching the "HDopflexIDEpBcastPkts1qtr-{index}" pattern in
		/// Meta; index 3 gives "HDopflexIDEpBcastPkts1qtr-3", and an unloaded object with index 0
		/// gives a name ending in "-0".
		/// </summary>
		public override string MakeRn() {
			return string.Format(@"HDopflexIDEpBcastPkts1qtr-{0}", this.index.ToString());
		}
		/// <summary>
		/// string.Format with no arguments returns its text unchanged, so this yields the literal
		/// "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format(@"None");
		}
		/// <summary>
		/// Static and shared by all instances; it holds the same single privilege that Meta
		/// receives.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Each property meta pairs the .NET property name with its XML attribute name and type;
		/// all are ReadOnly except Index, which is the naming property, and Status, which is
		/// ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Naming access marks index as the value that MakeRn and the Meta name pattern build the
		/// relative name from.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// ModTs, RepIntvEnd and RepIntvStart share one timestamp pattern: date, "T", time, an
		/// optional three-digit fraction and an optional +hh:mm offset; ModTs alone also lists
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Matches comma-separated threshold names, at most 58 in all (up to 57 followed by commas
		/// plus one last); TxThrMeta repeats the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Its pattern allows up to three of created, modified and deleted separated by commas,
		/// such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Static fields initialise in textual order, so Meta must stay below every property meta
		/// it lists; placed above them it would capture nulls. ChildAction has no meta here, so it
		/// is absent from this array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1qtr", "opflexIDEpBcastPktsHist1qtr", "HDopflexIDEpBcastPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxCumMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, StatusMeta, TxAvgMeta, TxCumMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta});
	}
	
}
