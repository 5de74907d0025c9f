/*
 * Holds one record of received-traffic counters: an index, a count, an offset, three interval
 * timestamps and three families of nine values each (rxdrops, rxerrors, rxpackets), plus a status
 * text. Static AciPropertyMeta and AciMoMeta fields describe each attribute and the naming
 * template. The counter fields are private and only LoadFromXml assigns them, so the public
 * properties are read-only views of whatever the last load stored. LoadFromXml fills the fields
 * from XML attributes, keeps unknown or unparsable attributes in xtraProperty and builds child
 * objects from nested elements. WriteXml then writes the same attributes back, followed by the
 * children.
 */
namespace Calranex.Aci {
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

/// <summary>
/// A concrete ManagedObject with no setters. A new instance keeps its default values (0 for
/// numbers, null for strings) until LoadFromXml runs.
/// </summary>
public class VnsRxPktsHist5min : ManagedObject {
    /// <summary>
    /// No AciPropertyMeta in the Meta list describes this field, yet it is still read from and
    /// written to the "childAction" attribute like the described ones.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Stored as ushort and parsed with XmlConvert.ToUInt16. An attribute value above 65535 fails
    /// to parse, so the field keeps its previous value and the raw text goes to xtraProperty
    /// instead.
    /// </summary>
    private ushort cnt;
    private ushort index;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295. A negative or larger
    /// value falls through to the catch in LoadFromXml.
    /// </summary>
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// First of the nine rxdrops fields. The rxerrors fields from the next block and the rxpackets
    /// fields after that repeat the same nine suffixes and types: long for Avg, Cum, Max, Min, Per
    /// and Tr; double for Rate; ushort for Spct; string for Thr.
    /// </summary>
    private long rxdropsAvg;
    private long rxdropsCum;
    private long rxdropsMax;
    private long rxdropsMin;
    private long rxdropsPer;
    private double rxdropsRate;
    private ushort rxdropsSpct;
    /// <summary>
    /// Kept as the raw attribute text. Neither LoadFromXml nor WriteXml checks it against the
    /// pattern in RxdropsThrMeta.
    /// </summary>
    private string rxdropsThr;
    private long rxdropsTr;
    private long rxerrorsAvg;
    private long rxerrorsCum;
    private long rxerrorsMax;
    private long rxerrorsMin;
    private long rxerrorsPer;
    private double rxerrorsRate;
    private ushort rxerrorsSpct;
    private string rxerrorsThr;
    private long rxerrorsTr;
    private long rxpacketsAvg;
    private long rxpacketsCum;
    private long rxpacketsMax;
    private long rxpacketsMin;
    private long rxpacketsPer;
    private double rxpacketsRate;
    private ushort rxpacketsSpct;
    private string rxpacketsThr;
    private long rxpacketsTr;
    /// <summary>
    /// 15 is binary 1111, the low four bits of the dirty mask. MarkDirty assigns exactly this
    /// value.
    /// </summary>
    private const uint FLD_MASK0 = 15;


/// <summary>
/// Holds the single entry "admin", the same content as the privilege array passed to Meta. The two
/// are separate array instances, so changing this one does not change Meta's.
/// </summary>
public static string[] AccessPrivilege = new string[] {
	"admin",
};
        /// <summary>
        /// Each meta pairs the property name with the XML attribute name that LoadFromXml and
        /// WriteXml use, and with the CLR type of the backing field. Every meta in this class
        /// carries Version102j and the same trailing range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where every other meta
        /// passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only meta with AccessType.Naming. It matches the "{index}" placeholder in
        /// Meta's template and the number that MakeRn appends.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss, with an optional
        /// three-digit fraction and an optional +HH:MM offset. ModTs is the only meta whose string
        /// list before the range is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes up to 57 names, each followed by a comma, then at most one name
        /// without a comma. So "maxCrit,avgWarn" fits, and so does an empty string, since both
        /// parts may repeat zero times. RxerrorsThrMeta and RxpacketsThrMeta use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the whole object. "vnsRxPktsHist5min" is also the element name that the short
        /// WriteXml overload uses. The template "HDvnsRxPkts5min-{index}" is the form MakeRn
        /// produces. The list holds 36 property metas in alphabetical order, and childAction is not
        /// among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist5min", "vnsRxPktsHist5min", "HDvnsRxPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta});

        /// <summary>
        /// Creates a detached instance with no parent, for callers that fill it later through
        /// LoadFromXml.
        /// </summary>
        public VnsRxPktsHist5min() {
        }

        /// <summary>
        /// Links the parent both ways: first this object records pMo, then pMo records this object.
        /// A null pMo throws NullReferenceException at the AddManagedObject call, after
        /// SetParentManagedObject has already run.
        /// </summary>
        public VnsRxPktsHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it. Afterwards dirtyMask0 is exactly 15, and
        /// any bits above the low four are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses. The value is written out only by a
        /// WriteXml with the All option.
        /// </summary>
        protected internal string ChildAction { get {
            return childAction;
        } }

            /// <summary>
            /// Every public property below simply returns its private field. Their values change
            /// only when LoadFromXml assigns the fields.
            /// </summary>
            public ushort Cnt { get {
            return cnt;
        } }

            /// <summary>
            /// MakeRn builds the relative name from this value.
            /// </summary>
            public ushort Index { get {
            return index;
        } }

            public uint LastCollOffset { get {
            return lastCollOffset;
        } }

            public string ModTs { get {
            return modTs;
        } }

            public string RepIntvEnd { get {
            return repIntvEnd;
        } }

            public string RepIntvStart { get {
            return repIntvStart;
        } }

            public long RxdropsAvg { get {
            return rxdropsAvg;
        } }

            public long RxdropsCum { get {
            return rxdropsCum;
        } }

            public long RxdropsMax { get {
            return rxdropsMax;
        } }

            public long RxdropsMin { get {
            return rxdropsMin;
        } }

            public long RxdropsPer { get {
            return rxdropsPer;
        } }

            public double RxdropsRate { get {
            return rxdropsRate;
        } }

            public ushort RxdropsSpct { get {
            return rxdropsSpct;
        } }

            public string RxdropsThr { get {
            return rxdropsThr;
        } }

            public long RxdropsTr { get {
            return rxdropsTr;
        } }

            public long RxerrorsAvg { get {
            return rxerrorsAvg;
        } }

            public long RxerrorsCum { get {
            return rxerrorsCum;
        } }

            public long RxerrorsMax { get {
            return rxerrorsMax;
        } }

            public long RxerrorsMin { get {
            return rxerrorsMin;
        } }

            public long RxerrorsPer { get {
            return rxerrorsPer;
        } }

            public double RxerrorsRate { get {
            return rxerrorsRate;
        } }

            public ushort RxerrorsSpct { get {
            return rxerrorsSpct;
        } }

            public string RxerrorsThr { get {
            return rxerrorsThr;
        } }

            public long RxerrorsTr { get {
            return rxerrorsTr;
        } }

            public long RxpacketsAvg { get {
            return rxpacketsAvg;
        } }

            public long RxpacketsCum { get {
            return rxpacketsCum;
        } }

            public long RxpacketsMax { get {
            return rxpacketsMax;
        } }

            public long RxpacketsMin { get {
            return rxpacketsMin;
        } }

            public long RxpacketsPer { get {
            return rxpacketsPer;
        } }

            public double RxpacketsRate { get {
            return rxpacketsRate;
        } }

            public ushort RxpacketsSpct { get {
            return rxpacketsSpct;
        } }

            public string RxpacketsThr { get {
            return rxpacketsThr;
        } }

            public long RxpacketsTr { get {
            return rxpacketsTr;
        } }

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills and that WriteXml writes through
    /// childWriteXml. The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo
    /// constructor, this does not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses "vnsRxPktsHist5min" as the element name, the same name Meta declares.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRxPktsHist5min", option);
    }

    /// <summary>
    /// The localName parameter lets a caller write this object under a different element name. With
    /// the Dirty option and IsDirty false, the method returns before writing anything, so both the
    /// element and its children are left out.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // The element is opened before any attribute because XmlWriter requires attributes to
        // follow a start element directly.
        w.WriteStartElement(localName);
        // Every attribute below is written only for the All option. With Dirty the element goes
        // out with no attributes, holding only its children.
        if (WriteXmlOption.All == option) {
            // A null childAction, as on a fresh instance, is written as an empty attribute value.
            w.WriteAttributeString("childAction", childAction);
        }
        if (WriteXmlOption.All == option) {
            // XmlConvert formats numbers independent of the current culture, so the text matches
            // what LoadFromXml parses back with XmlConvert.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dn", dn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (WriteXmlOption.All == option) {
            // When rn is empty and dn is set, the written rn is everything after the last slash in
            // dn, because the pattern strips through the final '/'. For example, a dn of
            // "a/b/HDvnsRxPkts5min-3" gives "HDvnsRxPkts5min-3". A dn with no slash is written
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(rxdropsAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(rxdropsCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(rxdropsMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(rxdropsMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(rxdropsPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(rxdropsRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(rxdropsSpct));
        }
        if (WriteXmlOption.All == option) {
            // Written exactly as loaded. The three Thr fields are not checked or normalized on the
            // way out.
            w.WriteAttributeString("rxdropsThr", rxdropsThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(rxdropsTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(rxerrorsAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(rxerrorsCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(rxerrorsMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(rxerrorsMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(rxerrorsPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(rxerrorsRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(rxerrorsSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(rxerrorsTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(rxpacketsAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(rxpacketsCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(rxpacketsMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(rxpacketsMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(rxpacketsPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(rxpacketsRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(rxpacketsSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(rxpacketsTr));
        }
        if (WriteXmlOption.All == option) {
            // status is not declared in this class, and neither are dn and rn. All three are
            // written from the inherited fields.
            w.WriteAttributeString("status", status);
        }
        // Children are written after all of this element's attributes and before the end tag, and
        // they receive the same option. Writing them after WriteEndElement would place them
        // outside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on this element's start tag. Attributes are read first, then nested
    /// elements until this element ends.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // The flag must be read before MoveToNextAttribute. Once the reader sits on an attribute
        // node, IsEmptyElement reports false.
        bool empty = r.IsEmptyElement;
        // Sets the handle before any child is read. The same handle is passed on to every child's
        // LoadFromXml.
        SetHandle(Acihandle);
        // Attributes may arrive in any order, except that the rn fallback only sees a dn that was
        // read earlier in this loop or set before the call.
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    // For example, cnt="70000" overflows UInt16. The catch then stores "70000" in
                    // xtraProperty, and cnt keeps its previous value.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "index":
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                    // The fallback uses the current dn, so it applies only if dn came first. The
                    // pattern only strips through a slash outside square brackets. For example, a
                    // dn of "a/b/HDvnsRxPkts5min-[x/y]" yields "HDvnsRxPkts5min-[x/y]", because
                    // the last slash sits inside brackets and is skipped.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "rxdropsAvg":
                    this.rxdropsAvg = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxdropsCum":
                    this.rxdropsCum = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxdropsMax":
                    this.rxdropsMax = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxdropsMin":
                    this.rxdropsMin = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxdropsPer":
                    this.rxdropsPer = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxdropsRate":
                    this.rxdropsRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "rxdropsSpct":
                    this.rxdropsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "rxdropsThr":
                    this.rxdropsThr = r.Value;
                    break;
                case "rxdropsTr":
                    this.rxdropsTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsAvg":
                    this.rxerrorsAvg = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsCum":
                    this.rxerrorsCum = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsMax":
                    this.rxerrorsMax = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsMin":
                    this.rxerrorsMin = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsPer":
                    this.rxerrorsPer = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxerrorsRate":
                    this.rxerrorsRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "rxerrorsSpct":
                    this.rxerrorsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "rxerrorsThr":
                    this.rxerrorsThr = r.Value;
                    break;
                case "rxerrorsTr":
                    this.rxerrorsTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsAvg":
                    this.rxpacketsAvg = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsCum":
                    this.rxpacketsCum = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsMax":
                    this.rxpacketsMax = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsMin":
                    this.rxpacketsMin = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsPer":
                    this.rxpacketsPer = XmlConvert.ToInt64(r.Value);
                    break;
                case "rxpacketsRate":
                    this.rxpacketsRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "rxpacketsSpct":
                    this.rxpacketsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "rxpacketsThr":
                    this.rxpacketsThr = r.Value;
                    break;
                case "rxpacketsTr":
                    this.rxpacketsTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    // Any attribute without a case here is kept as text rather than dropped. The
                    // WriteXml shown here does not write these entries back out.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
        }
        // An empty element has no content, so there is nothing after the attributes to read.
        if (empty)
            return;
        // Reads forward through the element's content until its end tag.
        while (r.Read())
        {
            // The first EndElement seen belongs to this element. This holds only if each child's
            // LoadFromXml leaves the reader past that child's own end tag.
            if (XmlNodeType.EndElement == r.NodeType)
                return;
            // Whitespace, text, comments and other node types are skipped. Only elements become
            // children.
            if (XmlNodeType.Element != r.NodeType)
                continue;

            // The child object is chosen by element name and added to the list before its content
            // is read, so it stays in the list even if its LoadFromXml throws.
            AciBase cho = ClassFactory.CreateObject(r.Name);
            child.Add(cho);
            
            // The child continues reading from the shared reader, so this loop resumes wherever
            // the child stops.
            cho.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // For example, an index of 7 gives "HDvnsRxPkts5min-7", the same form as Meta's template.
        return string.Format(@"HDvnsRxPkts5min-{0}", index.ToString());
    }
    /// <summary>
    /// Returns the fixed text "None" every time, independent of any field or parent.
    /// </summary>
    public string MakePDn() {
        return string.Format(@"None");
    }
}
}
