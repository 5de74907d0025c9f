/*
 * Mirrors one XML element, isisTreeCalcNodeStats1d, as an object holding two parallel groups of
 * statistics fields, leafCount* and spineCount*, plus a counter, a collection offset, a timestamp
 * and interval bounds. LoadFromXml is the only code here that assigns these fields: it converts
 * each attribute into its typed field, keeps unknown or unparsable attributes in the inherited
 * xtraProperty map, then builds nested child objects through ClassFactory. WriteXml writes the
 * same attribute names back out and recurses into the children. The getters are read-only, and the
 * static metadata objects record each property's XML name, CLR type, access and format pattern.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Inherits dn, rn, status, the child list, xtraProperty and dirtyMask0 from its base classes;
	/// this class adds only the statistics fields, their getters and their XML handling.
	/// </summary>
	public class IsisTreeCalcNodeStats1d : ManagedObject {

		/// <summary>
		/// Read from and written to the childAction attribute, but unlike the other serialized
		/// properties it has no AciPropertyMeta entry in Meta and its getter is only protected
		/// internal.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Held as ushort and parsed with XmlConvert.ToUInt16, so attribute text outside 0 to 65535
		/// throws during load and this field keeps its previous value.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		private uint leafCountAvg;
		private uint leafCountBase;
		private uint leafCountCum;
		private uint leafCountLast;
		private uint leafCountMax;
		private uint leafCountMin;
		private uint leafCountPer;
		/// <summary>
		/// The two rates are the only double fields; XmlConvert reads and writes them in invariant
		/// culture, so a value such as 2.5 round-trips the same whatever the machine's locale.
		/// </summary>
		private double leafCountRate;
		private ushort leafCountSpct;
		private string leafCountThr;
		/// <summary>
		/// Signed, unlike the other numbers in its group, and parsed with ToInt32, so text such as
		/// -3 loads here while the same text in one of the uint fields would throw.
		/// </summary>
		private int leafCountTr;
		private uint leafCountTrBase;
		/// <summary>
		/// The timestamp and both interval bounds stay raw strings; nothing here parses them, and
		/// their expected shape is only described by ModTsMeta, RepIntvEndMeta and
		/// RepIntvStartMeta.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The spineCount fields match the leafCount group field for field in type, attribute
		/// handling and metadata, so the two groups are kept in step across LoadFromXml, WriteXml
		/// and the metas.
		/// </summary>
		private uint spineCountAvg;
		private uint spineCountBase;
		private uint spineCountCum;
		private uint spineCountLast;
		private uint spineCountMax;
		private uint spineCountMin;
		private uint spineCountPer;
		private double spineCountRate;
		private ushort spineCountSpct;
		private string spineCountThr;
		private int spineCountTr;
		private uint spineCountTrBase;

		/// <summary>
		/// Leaves every field at its default, zero for numbers and null for strings, and links to
		/// no parent; values arrive only through LoadFromXml.
		/// </summary>
		public IsisTreeCalcNodeStats1d() {
		}  // IsisTreeCalcNodeStats1d

		/// <summary>
		/// Links both ways: records pMo as this object's parent, then registers this object with
		/// pMo. pMo must not be null, because AddManagedObject is called on it directly.
		/// </summary>
		public IsisTreeCalcNodeStats1d(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}  // IsisTreeCalcNodeStats1d



		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so any bits outside
		/// that constant are cleared by this call.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}  // ChildAction

		public ushort Cnt {
			get {
				return cnt;
			}
		}  // Cnt

		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}  // LastCollOffset

		/// <summary>
		/// Like every getter here, returns the stored field unchanged; with no setters, these
		/// values change only when LoadFromXml runs again.
		/// </summary>
		public uint LeafCountAvg {
			get {
				return leafCountAvg;
			}
		}  // LeafCountAvg

		public uint LeafCountBase {
			get {
				return leafCountBase;
			}
		}  // LeafCountBase

		public uint LeafCountCum {
			get {
				return leafCountCum;
			}
		}  // LeafCountCum

		public uint LeafCountLast {
			get {
				return leafCountLast;
			}
		}  // LeafCountLast

		public uint LeafCountMax {
			get {
				return leafCountMax;
			}
		}  // LeafCountMax

		public uint LeafCountMin {
			get {
				return leafCountMin;
			}
		}  // LeafCountMin

		public uint LeafCountPer {
			get {
				return leafCountPer;
			}
		}  // LeafCountPer

		public double LeafCountRate {
			get {
				return leafCountRate;
			}
		}  // LeafCountRate

		public ushort LeafCountSpct {
			get {
				return leafCountSpct;
			}
		}  // LeafCountSpct

		public string LeafCountThr {
			get {
				return leafCountThr;
			}
		}  // LeafCountThr

		public int LeafCountTr {
			get {
				return leafCountTr;
			}
		}  // LeafCountTr

		public uint LeafCountTrBase {
			get {
				return leafCountTrBase;
			}
		}  // LeafCountTrBase

		public string ModTs {
			get {
				return modTs;
			}
		}  // ModTs

		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}  // RepIntvEnd

		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}  // RepIntvStart

		public uint SpineCountAvg {
			get {
				return spineCountAvg;
			}
		}  // SpineCountAvg

		public uint SpineCountBase {
			get {
				return spineCountBase;
			}
		}  // SpineCountBase

		public uint SpineCountCum {
			get {
				return spineCountCum;
			}
		}  // SpineCountCum

		public uint SpineCountLast {
			get {
				return spineCountLast;
			}
		}  // SpineCountLast

		public uint SpineCountMax {
			get {
				return spineCountMax;
			}
		}  // SpineCountMax

		public uint SpineCountMin {
			get {
				return spineCountMin;
			}
		}  // SpineCountMin

		public uint SpineCountPer {
			get {
				return spineCountPer;
			}
		}  // SpineCountPer

		public double SpineCountRate {
			get {
				return spineCountRate;
			}
		}  // SpineCountRate

		public ushort SpineCountSpct {
			get {
				return spineCountSpct;
			}
		}  // SpineCountSpct

		public string SpineCountThr {
			get {
				return spineCountThr;
			}
		}  // SpineCountThr

		public int SpineCountTr {
			get {
				return spineCountTr;
			}
		}  // SpineCountTr

		public uint SpineCountTrBase {
			get {
				return spineCountTrBase;
			}
		}  // SpineCountTrBase



		/// <summary>
		/// Appends to the inherited child list without setting the child's parent; the explicit
		/// cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}  // AddChild



		/// <summary>
		/// Supplies the fixed element name isisTreeCalcNodeStats1d, the same XML name recorded in
		/// Meta, and forwards the option unchanged.
		/// </summary>
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml (w, @"isisTreeCalcNodeStats1d", option);
		}

		/// <summary>
		/// Writes the start tag, then attributes, then nested children, then the end tag; this
		/// order is required because XmlWriter accepts attributes only before any child content.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under the Dirty option an object that IsDirty reports as clean writes nothing at
			// all, not even an empty element, and its children are skipped along with it.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);

			// Every attribute below is guarded by option == All, so any other option that gets
			// past the check above yields a bare element that only wraps the children's output.
			// Attributes go out alphabetically, with the inherited dn, rn and status interleaved.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountBase", XmlConvert.ToString(leafCountBase));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountLast", XmlConvert.ToString(leafCountLast));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountThr", leafCountThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountTrBase", XmlConvert.ToString(leafCountTrBase));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);

			// When rn is empty but dn is set, rn is derived by deleting the longest prefix of dn
			// that ends in a slash outside square brackets: the balancing group d pushes on each [
			// and pops on each ], and (?(d)(?!)) rejects a slash while a bracket is still open.
			// Example: dn a/b[x/y]/c gives rn c, since the slash inside [x/y] is passed over. If
			// dn has no such slash the pattern does not match and dn is written unchanged.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountBase", XmlConvert.ToString(spineCountBase));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountLast", XmlConvert.ToString(spineCountLast));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountThr", spineCountThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountTrBase", XmlConvert.ToString(spineCountTrBase));

			// status is inherited and is the one property whose metadata marks it ReadWrite.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			// Children are written inside this element before it is closed, and childWriteXml
			// receives the same option.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Read only by MarkDirty in this class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;


		/// <summary>
		/// Expects r on this object's start element. Reads attributes first, then, unless the
		/// element is empty, consumes child elements until it reaches this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving through attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is later passed to every child this load creates.
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn: its fallback can use
			// dn only if the dn attribute came earlier or dn was set before this call.
			while (r.MoveToNextAttribute()) {
				try
				{
					// Each known name converts r.Value with XmlConvert into its field's type; a
					// conversion that throws never reaches the assignment, so the field keeps its
					// old value and the catch below keeps the raw text.
					switch (r.Name) {

						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// Example: cnt set to 70000 exceeds ushort, ToUInt16 throws
							// OverflowException, cnt stays as it was, and xtraProperty receives
							// the text under the key Utils.FirstCharUpper builds from cnt.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountAvg":
							leafCountAvg = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountBase":
							leafCountBase = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountCum":
							leafCountCum = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountLast":
							leafCountLast = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountMax":
							leafCountMax = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountMin":
							leafCountMin = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountPer":
							leafCountPer = XmlConvert.ToUInt32(r.Value);
							break;
						case "leafCountRate":
							leafCountRate = XmlConvert.ToDouble(r.Value);
							break;
						case "leafCountSpct":
							leafCountSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "leafCountThr":
							leafCountThr = r.Value;
							break;
						case "leafCountTr":
							leafCountTr = XmlConvert.ToInt32(r.Value);
							break;
						case "leafCountTrBase":
							leafCountTrBase = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Same fallback as in WriteXml: an empty rn attribute is replaced by
							// the part of dn after its last slash outside square brackets, but
							// only when dn is already non-empty; otherwise the empty value is
							// stored.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "spineCountAvg":
							spineCountAvg = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountBase":
							spineCountBase = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountCum":
							spineCountCum = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountLast":
							spineCountLast = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountMax":
							spineCountMax = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountMin":
							spineCountMin = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountPer":
							spineCountPer = XmlConvert.ToUInt32(r.Value);
							break;
						case "spineCountRate":
							spineCountRate = XmlConvert.ToDouble(r.Value);
							break;
						case "spineCountSpct":
							spineCountSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "spineCountThr":
							spineCountThr = r.Value;
							break;
						case "spineCountTr":
							spineCountTr = XmlConvert.ToInt32(r.Value);
							break;
						case "spineCountTrBase":
							spineCountTrBase = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attribute names are kept rather than dropped, under the key
							// Utils.FirstCharUpper derives from the name; if Add throws, the catch
							// below stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch{
					// Catches any exception from the switch, whether a failed conversion or a
					// failed Add, records the raw text under the adjusted attribute name, and lets
					// loading continue with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children and no separate end tag, so running the loop below
			// would read on into the parent's content.
			if (isEmptyElement) 
				return;

			// Each child element is read completely by its own LoadFromXml, so the next EndElement
			// seen here closes this element; this relies on every child's loader consuming through
			// its own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the class to instantiate; this local variable shadows
				// the inherited child list, which is why the next line writes this.child.
				AciBase child = ClassFactory.CreateObject(r.Name);
				(this.child).Add(child);
				// Passes the original handle on, so the whole loaded subtree shares one AciHandle.
				child.LoadFromXml(r, Acihandle);
			}
		}  // LoadFromXml



		/// <summary>
		/// Ignores the object's state and returns the fixed text None; string.Format with no
		/// placeholders returns its format string unchanged.
		/// </summary>
		public String MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Meta is built from its own array literal holding the same five names, so the two are
		/// separate arrays and only match because both literals list the same names.
		/// </summary>
		public static String[]  AccessPrivilege  = new String[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


		/// <summary>
		/// Pairs the getter name Cnt with the attribute name cnt and the field type ushort, in the
		/// argument order that every property meta below follows.
		/// </summary>
		public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		/// <summary>
		/// DnMeta and RnMeta are the only metas here that pass 0 and 256 where the others pass null
		/// uint? values.
		/// </summary>
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		/// <summary>
		/// Accepts a comma-separated list of threshold tokens: the 58 names are defaultValue,
		/// unspecified and the 56 pairings of eight measures (cumulative, periodic, min, max, avg,
		/// trend, rate, lastReading) with seven levels (Warn, Crit, Low, Major, High, Minor,
		/// Recovering). Up to 57 tokens each followed by a comma, plus one optional final token,
		/// allow at most 58, for example maxCrit,avgWarn.
		/// </summary>
		public readonly static AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		/// <summary>
		/// Describes a four-digit year, a month from 01 to 12, a two-digit day up to 31, a T, a
		/// 24-hour time, an optional three-digit fraction and an optional offset; ModTsMeta alone
		/// also lists defaultValue and never as extra values.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });		 	

		/// <summary>
		/// Same date-time pattern as ModTsMeta, with an empty extra-values list.
		/// </summary>
		public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		public readonly static AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });		 	

		/// <summary>
		/// Unlike every other property meta here, status is ReadWrite; its pattern allows up to
		/// three of created, modified and deleted, separated by commas.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });		 	


		/// <summary>
		/// Gathers all 32 property metas in alphabetical order and marks the class OutputOnly;
		/// childAction is handled by WriteXml and LoadFromXml but has no entry in this list.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats1d", "isisTreeCalcNodeStats1d", "CDisisTreeCalcNodeStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta });
	}
}
