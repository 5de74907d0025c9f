/*
 * Holds one set of receive statistics for rxdrops, rxerrors and rxpackets (twelve readings each),
 * plus count, interval and timestamp values, as a node in a tree of managed objects that is filled
 * from XML and written back to XML. LoadFromXml reads each attribute of the current element into
 * its private field and keeps unknown or unparseable attributes in xtraProperty. It then builds a
 * child object for every nested element through ClassFactory and lets that child read its own
 * subtree. WriteXml reverses this: it writes the fields as attributes only when the option is All,
 * then passes the same writer and option on through childWriteXml. The static AciPropertyMeta
 * fields describe each attribute's name, type, access and pattern, and all of them are gathered
 * with the admin privilege into the single AciMoMeta instance, Meta.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
	/// <summary>
	/// Rx Pkts Stats 1year.
	/// 
	/// </summary>
	public class VnsRxPkts1year : ManagedObject {
		/// <summary>
		/// Holds the same single role that Meta is given as its privilege list, but the two are
		/// separate array instances. Editing the contents of one does not change the other, so a
		/// new role has to be added in both places.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// The value is 15, which has the low four bits set. MarkDirty copies it into dirtyMask0 as
		/// a whole value.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Leaves every field at its language default: numbers are 0 and strings are null. A
		/// WriteXml with option All before any LoadFromXml therefore emits "0" for every numeric
		/// attribute.
		/// </summary>
		public VnsRxPkts1year() {
		}

		/// <summary>
		/// Links the two objects in both directions: this object first records pMo as its parent,
		/// then pMo registers this object. pMo must not be null, because the second call
		/// dereferences it.
		/// </summary>
		public VnsRxPkts1year(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask instead of OR-ing it in. Any bit of dirtyMask0 outside the low four is
		/// cleared, and the low four are set no matter what they held before.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;}

		/// <summary>
		/// childAction is read and written as an XML attribute like the statistics fields, but it
		/// has no AciPropertyMeta entry and does not appear in Meta's property list.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Unlike the other properties, this getter is protected internal, so outside callers in
		/// other assemblies cannot read the value even though WriteXml emits it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// <summary>
		/// Declared as ushort, so LoadFromXml can hold only 0 to 65535 here. A larger value in the
		/// XML raises an OverflowException during conversion, and the raw text goes to xtraProperty
		/// instead.
		/// </summary>
		private ushort cnt;
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		/// <summary>
		/// Declared as uint, so LoadFromXml accepts 0 to 4294967295. A negative or larger value
		/// fails conversion and lands in xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// modTs, repIntvEnd and repIntvStart are kept exactly as the XML gave them. LoadFromXml
		/// does not test them against the timestamp patterns in their metas, so any text is stored.
		/// </summary>
		private string modTs;
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		private string repIntvEnd;
		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		private string repIntvStart;
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// First of twelve rxdrops fields. The same twelve suffixes repeat for rxerrors and
		/// rxpackets with matching types: long for most, double for Rate, ushort for Spct and
		/// string for Thr.
		/// </summary>
		private long rxdropsAvg;
		public long RxdropsAvg {
			get {
				return this.rxdropsAvg;
			}
		}

		private long rxdropsBase;
		public long RxdropsBase {
			get {
				return this.rxdropsBase;
			}
		}

		private long rxdropsCum;
		public long RxdropsCum {
			get {
				return this.rxdropsCum;
			}
		}

		private long rxdropsLast;
		public long RxdropsLast {
			get {
				return this.rxdropsLast;
			}
		}

		private long rxdropsMax;
		public long RxdropsMax {
			get {
				return this.rxdropsMax;
			}
		}

		private long rxdropsMin;
		public long RxdropsMin {
			get {
				return this.rxdropsMin;
			}
		}

		/// <summary>
		/// Like every long field here, this one is parsed with XmlConvert.ToInt64. A fractional
		/// text such as "12.5" throws a FormatException, so the field keeps its previous value.
		/// </summary>
		private long rxdropsPer;
		public long RxdropsPer {
			get {
				return this.rxdropsPer;
			}
		}

		/// <summary>
		/// A double. XmlConvert reads and writes it in invariant culture, so a value such as 1.5 is
		/// written as "1.5" whatever the machine's locale. XmlConvert also accepts "INF", "-INF"
		/// and "NaN".
		/// </summary>
		private double rxdropsRate;
		public double RxdropsRate {
			get {
				return this.rxdropsRate;
			}
		}

		/// <summary>
		/// ushort, so only 0 to 65535 loads. "70000" fails conversion and is kept as text in
		/// xtraProperty instead.
		/// </summary>
		private ushort rxdropsSpct;
		public ushort RxdropsSpct {
			get {
				return this.rxdropsSpct;
			}
		}

		/// <summary>
		/// Holds the comma-separated list that RxdropsThrMeta's pattern describes. LoadFromXml
		/// stores it without checking it against that pattern.
		/// </summary>
		private string rxdropsThr;
		public string RxdropsThr {
			get {
				return this.rxdropsThr;
			}
		}

		private long rxdropsTr;
		public long RxdropsTr {
			get {
				return this.rxdropsTr;
			}
		}

		private long rxdropsTrBase;
		public long RxdropsTrBase {
			get {
				return this.rxdropsTrBase;
			}
		}

		/// <summary>
		/// Start of the rxerrors group. It has the same twelve readings, types, conversions and
		/// failure handling as the rxdrops group above.
		/// </summary>
		private long rxerrorsAvg;
		public long RxerrorsAvg {
			get {
				return this.rxerrorsAvg;
			}
		}

		private long rxerrorsBase;
		public long RxerrorsBase {
			get {
				return this.rxerrorsBase;
			}
		}

		private long rxerrorsCum;
		public long RxerrorsCum {
			get {
				return this.rxerrorsCum;
			}
		}

		private long rxerrorsLast;
		public long RxerrorsLast {
			get {
				return this.rxerrorsLast;
			}
		}

		private long rxerrorsMax;
		public long RxerrorsMax {
			get {
				return this.rxerrorsMax;
			}
		}

		private long rxerrorsMin;
		public long RxerrorsMin {
			get {
				return this.rxerrorsMin;
			}
		}

		private long rxerrorsPer;
		public long RxerrorsPer {
			get {
				return this.rxerrorsPer;
			}
		}

		/// <summary>
		/// Parsed and written with XmlConvert in invariant culture, like RxdropsRate.
		/// </summary>
		private double rxerrorsRate;
		public double RxerrorsRate {
			get {
				return this.rxerrorsRate;
			}
		}

		private ushort rxerrorsSpct;
		public ushort RxerrorsSpct {
			get {
				return this.rxerrorsSpct;
			}
		}

		private string rxerrorsThr;
		public string RxerrorsThr {
			get {
				return this.rxerrorsThr;
			}
		}

		private long rxerrorsTr;
		public long RxerrorsTr {
			get {
				return this.rxerrorsTr;
			}
		}

		private long rxerrorsTrBase;
		public long RxerrorsTrBase {
			get {
				return this.rxerrorsTrBase;
			}
		}

		/// <summary>
		/// Start of the rxpackets group. It also has the same twelve readings and types, and it is
		/// the last group written before status.
		/// </summary>
		private long rxpacketsAvg;
		public long RxpacketsAvg {
			get {
				return this.rxpacketsAvg;
			}
		}

		private long rxpacketsBase;
		public long RxpacketsBase {
			get {
				return this.rxpacketsBase;
			}
		}

		private long rxpacketsCum;
		public long RxpacketsCum {
			get {
				return this.rxpacketsCum;
			}
		}

		private long rxpacketsLast;
		public long RxpacketsLast {
			get {
				return this.rxpacketsLast;
			}
		}

		private long rxpacketsMax;
		public long RxpacketsMax {
			get {
				return this.rxpacketsMax;
			}
		}

		private long rxpacketsMin;
		public long RxpacketsMin {
			get {
				return this.rxpacketsMin;
			}
		}

		private long rxpacketsPer;
		public long RxpacketsPer {
			get {
				return this.rxpacketsPer;
			}
		}

		/// <summary>
		/// Parsed and written with XmlConvert in invariant culture, like the other two Rate fields.
		/// </summary>
		private double rxpacketsRate;
		public double RxpacketsRate {
			get {
				return this.rxpacketsRate;
			}
		}

		private ushort rxpacketsSpct;
		public ushort RxpacketsSpct {
			get {
				return this.rxpacketsSpct;
			}
		}

		/// <summary>
		/// A raw string, stored and written back unchanged, like the other two Thr fields.
		/// </summary>
		private string rxpacketsThr;
		public string RxpacketsThr {
			get {
				return this.rxpacketsThr;
			}
		}

		private long rxpacketsTr;
		public long RxpacketsTr {
			get {
				return this.rxpacketsTr;
			}
		}

		private long rxpacketsTrBase;
		public long RxpacketsTrBase {
			get {
				return this.rxpacketsTrBase;
			}
		}

		/// <summary>
		/// The first five arguments are the property name, the XML attribute name, the CLR type,
		/// the version and the access type. Every statistics meta here is ReadOnly and passes null
		/// for the three slots after the access type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots after the access type.
		/// All other metas pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern asks for a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
		/// 00 to 23, and minute and second 00 to 59. It then allows an optional three-digit
		/// fraction and an optional +hh:mm offset. ModTs is the only meta whose next array holds
		/// entries ("defaultValue" and "never").
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but has an empty array in the following
		/// slot.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Each statistics meta names its attribute exactly as LoadFromXml and WriteXml spell it. A
		/// renamed attribute must be changed in all three places to stay consistent.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The only type difference inside a group: Rate is typeof(double), matching the double
		/// field.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The names in the pattern are eight reading prefixes (cumulative, periodic, min, max,
		/// avg, trend, rate, lastReading) times seven levels (Warn, Crit, Major, Minor, Low, High,
		/// Recovering), plus defaultValue and unspecified: 58 in all. Up to 57 comma-terminated
		/// names may be followed by one more, so "maxCrit,avgWarn" matches. Since both parts can
		/// repeat zero times, an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The same 58-name list pattern as RxdropsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The same 58-name list pattern as RxdropsThrMeta and RxerrorsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The only meta with AccessType.ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted, joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Lists 44 property metas in alphabetical order of name: seven general ones, twelve per
		/// statistics group, and Status. The second name, "vnsRxPkts1year", is the same element
		/// name that the one-argument WriteXml uses. The privilege list repeats "admin" from
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts1year", "vnsRxPkts1year", "CDvnsRxPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string[] { "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta }
		);
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Casts to AciBase before adding. A ManagedObject that is not an AciBase throws
		/// InvalidCastException and nothing is added. Unlike the parent-taking constructor, this
		/// method does not set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);		}

		/// <summary>
		/// Uses the fixed element name "vnsRxPkts1year". Use the other overload to write this
		/// object under a different element name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRxPkts1year", option);		}

		/// <summary>
		/// Writes one element: its attributes, then its children, then the end tag. The localName
		/// parameter only changes the element name, not the attribute names.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty and a clean object, nothing at all is written, not even the children.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return ;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All. With any other option, including Dirty
			// on a dirty object, only the start tag, the children and the end tag are written.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// Numbers go through XmlConvert.ToString, which uses invariant culture, so
				// LoadFromXml on any locale can read back what is written here.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn is not declared in this class. It is written as-is, and the rn attribute
				// below may be derived from it.
				w.WriteAttributeString("dn", this.dn);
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
				// When rn is null or empty and dn is set, rn is derived from dn. The pattern
				// strips everything up to and including the last slash, so a dn of "a/b/c" gives
				// "c". A dn with no slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString(this.rxdropsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsBase", System.Xml.XmlConvert.ToString(this.rxdropsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString(this.rxdropsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsLast", System.Xml.XmlConvert.ToString(this.rxdropsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString(this.rxdropsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString(this.rxdropsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString(this.rxdropsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString(this.rxdropsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString(this.rxdropsSpct));
			}
			if (option == WriteXmlOption.All) {
				// Thr strings are written unchanged. No check against the Thr pattern happens on
				// output.
				w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString(this.rxdropsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsTrBase", System.Xml.XmlConvert.ToString(this.rxdropsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString(this.rxerrorsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsBase", System.Xml.XmlConvert.ToString(this.rxerrorsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString(this.rxerrorsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsLast", System.Xml.XmlConvert.ToString(this.rxerrorsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString(this.rxerrorsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString(this.rxerrorsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString(this.rxerrorsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString(this.rxerrorsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString(this.rxerrorsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString(this.rxerrorsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsTrBase", System.Xml.XmlConvert.ToString(this.rxerrorsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString(this.rxpacketsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsBase", System.Xml.XmlConvert.ToString(this.rxpacketsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString(this.rxpacketsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsLast", System.Xml.XmlConvert.ToString(this.rxpacketsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString(this.rxpacketsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString(this.rxpacketsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString(this.rxpacketsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString(this.rxpacketsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString(this.rxpacketsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString(this.rxpacketsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsTrBase", System.Xml.XmlConvert.ToString(this.rxpacketsTrBase));
			}
			if (option == WriteXmlOption.All) {
				// status is the last attribute. It is still written only under All, even though
				// its meta is the only ReadWrite one.
				w.WriteAttributeString("status", this.status);
			}
			// Children are written after all attributes, since XmlWriter cannot add attributes
			// once content has started. They receive the same option that this call received.
			this.childWriteXml(w, option);
			// Closes the element only after the children, so each child element nests inside this
			// one.
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is positioned on: first all its attributes, then, unless
		/// the element is empty, every nested element as a child, up to this element's end tag.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null ) {
			// Must be captured before moving to the attributes, because IsEmptyElement is false
			// once the reader sits on an attribute node. Reading it later would make an empty
			// element look as if it had content.
			bool SkipRead = r.IsEmptyElement;
			// The handle is set on this object before any field is read. The same handle is then
			// passed to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute has its own try. A value that fails to convert affects only that
				// attribute, and the loop goes on with the next one.
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// For example, cnt="70000" is above the ushort range, so ToUInt16 throws
						// OverflowException. The catch then stores "70000" in xtraProperty under
						// the key built from "cnt", and this.cnt keeps its earlier value.
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// The rn case below reads this.dn. rn can be derived from dn only if the
						// dn attribute comes before rn in the element.
						this.dn = r.Value;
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
						// An empty rn is rebuilt from dn only if dn has already been read. The
						// pattern strips the prefix up to the last slash that is not inside square
						// brackets, because the balancing group counts open brackets. For example,
						// "a/[b/c]" gives "[b/c]". If the pattern does not match, Regex.Replace
						// returns dn unchanged.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "rxdropsAvg":
						// An out-of-range or fractional value throws here. The catch then moves
						// the raw text to xtraProperty, leaving rxdropsAvg unchanged.
						this.rxdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsBase":
						this.rxdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsCum":
						this.rxdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsLast":
						this.rxdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsMax":
						this.rxdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsMin":
						this.rxdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsPer":
						this.rxdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsRate":
						// Invariant-culture parsing: "1.5" loads, but a comma decimal such as
						// "1,5" throws a FormatException and is kept in xtraProperty.
						this.rxdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "rxdropsSpct":
						this.rxdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "rxdropsThr":
						// Stored as raw text, so a value outside the RxdropsThrMeta pattern still
						// loads.
						this.rxdropsThr = r.Value;
						break;
					case "rxdropsTr":
						this.rxdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxdropsTrBase":
						this.rxdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsAvg":
						this.rxerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsBase":
						this.rxerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsCum":
						this.rxerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsLast":
						this.rxerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsMax":
						this.rxerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsMin":
						this.rxerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsPer":
						this.rxerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsRate":
						this.rxerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "rxerrorsSpct":
						this.rxerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "rxerrorsThr":
						this.rxerrorsThr = r.Value;
						break;
					case "rxerrorsTr":
						this.rxerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxerrorsTrBase":
						this.rxerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsAvg":
						this.rxpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsBase":
						this.rxpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsCum":
						this.rxpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsLast":
						this.rxpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsMax":
						this.rxpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsMin":
						this.rxpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsPer":
						this.rxpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsRate":
						this.rxpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "rxpacketsSpct":
						this.rxpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "rxpacketsThr":
						this.rxpacketsThr = r.Value;
						break;
					case "rxpacketsTr":
						this.rxpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "rxpacketsTrBase":
						this.rxpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "status":
						// status is stored unchecked against StatusMeta's pattern.
						this.status = r.Value;
						break;
					default:
						// An attribute with no matching case is kept in xtraProperty under its
						// name, passed through Utils.FirstCharUpper. If Add throws, for example on
						// a repeated key, the catch below stores the value through the indexer
						// instead, so the later value wins.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch(System.Exception ) {
					// Reached when a conversion or Add throws. The field keeps whatever value it
					// had, and the attribute's raw text is written over any earlier entry with the
					// same key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag of its own. Reading on would
			// consume the nodes that follow it, which belong to the parent.
			if (SkipRead) {
				return ;
			}
			// Stops at the first end tag or when the reader has no more nodes. Each child reads
			// its own subtree, so the end tag seen here is this element's own.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return ;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by ClassFactory from the element name. The result
				// must be an AciBase, or the cast throws.
				AciBase o = (AciBase) ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it loads. If its LoadFromXml throws, the
				// partly loaded child stays in the list.
				this.child.Add(o);
				// The child reads its own attributes and subtree with the same handle. This relies
				// on it consuming its element up to its own end tag, as this method does.
				o.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns the literal "None" in every case. string.Format with no placeholders returns its
		/// format string unchanged, and no field is consulted.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
