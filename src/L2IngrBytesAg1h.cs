/*
 * Holds a flat set of statistics values under four prefixes (drop, flood, multicast and unicast),
 * plus a count, a collection offset, three timestamps, naming attributes and a status. Static
 * AciPropertyMeta fields describe each attribute's XML name, CLR type, access mode and, for some
 * strings, an allowed pattern, and the Meta field gathers them into one class description.
 * LoadFromXml fills the private fields from an element's attributes and then builds child objects
 * recursively from nested elements. WriteXml emits the same attributes in the same alphabetical
 * order and then the children. The public getters have no setters, so in this class parsed XML is
 * the only way the values change.
 */
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every descriptor except Status is ReadOnly and Meta itself is OutputOnly, so instances are
    /// filled from XML rather than by callers. A parent passed to the second constructor holds the
    /// instance in its own collection.
    /// </summary>
    public class L2IngrBytesAg1h : ManagedObject
    {
        /// <summary>
        /// Lists "admin", the same value as the separate array passed to Meta below; they are
        /// distinct arrays, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        /// <summary>
        /// Every descriptor uses the same argument order: CLR-side name, XML attribute name, CLR
        /// type, version marker, access mode, two slots that only Dn and Rn fill, an optional
        /// regex, a string list, and a range list that each descriptor sets to "0-4294967295". The
        /// XML name must match the switch cases in LoadFromXml and the literals in WriteXml by
        /// hand, because nothing links them at compile time.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors with 0 and 256 in the two slots after the access
        /// mode. The dn and rn fields they describe are not declared in this class, so they come
        /// from the base type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {
            }, new[] { "0-4294967295" });
        /// <summary>
        /// The seven drop descriptors are repeated for flood, multicast and unicast with identical
        /// types: Cum, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr is a string
        /// and Tr is a signed long.
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// Rate is the one floating-point member of each group. Both XML methods convert it with
        /// XmlConvert, which formats and parses culture-invariantly, so 0.25 is written and read as
        /// "0.25" whatever the thread culture.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a comma-separated list of names from the fixed set: up to 57
        /// name-plus-comma repeats followed by at most one final name. "maxCrit,avgWarn" matches as
        /// one repeat plus a final name, and the empty string also matches because both parts are
        /// optional. FloodThr, MulticastThr and UnicastThr reuse this exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// Tr is the only signed integer in each group, so "-5" parses into it, while the same text
        /// sent to a ulong neighbour makes XmlConvert throw OverflowException.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// Typed uint, so LoadFromXml accepts values up to 4294967295; a larger value makes
        /// XmlConvert.ToUInt32 throw and the raw text ends up in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minute
        /// and second 00 to 59, an optional dot plus three fraction digits, and an optional offset
        /// written after a plus sign. ModTs is the only descriptor whose string list is not empty;
        /// it holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {
            "defaultValue","never"
            }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but pass an empty string
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {
        }, new[] { "0-4294967295" });
        /// <summary>
        /// When the XML leaves rn empty, both WriteXml and LoadFromXml derive a value from dn with
        /// a bracket-aware regex.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {
            }, new[] { "0-4294967295" });
        /// <summary>
        /// Status is the only descriptor marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {
        }, new[] { "0-4294967295" });

        /// <summary>
        /// Combines the class name, the XML element name that the one-argument WriteXml also uses,
        /// a third identifier, the version marker, OutputOnly access, an empty list, the "admin"
        /// list and all 36 descriptors in alphabetical order. childAction has no descriptor here
        /// even though both XML methods read and write it as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
"L2IngrBytesAg1h", "l2IngrBytesAg1h", "CDl2IngrBytesAg1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[]
            {
            }, new string[] { "admin" },
            new[]
            {
                    CntMeta,
                    DnMeta,
                    DropCumMeta,
                    DropPerMeta,
                    DropRateMeta,
                    DropSpctMeta,
                    DropThrMeta,
                    DropTrMeta,
                    DropTrBaseMeta,
                    FloodCumMeta,
                    FloodPerMeta,
                    FloodRateMeta,
                    FloodSpctMeta,
                    FloodThrMeta,
                    FloodTrMeta,
                    FloodTrBaseMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    MulticastCumMeta,
                    MulticastPerMeta,
                    MulticastRateMeta,
                    MulticastSpctMeta,
                    MulticastThrMeta,
                    MulticastTrMeta,
                    MulticastTrBaseMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
                    UnicastCumMeta,
                    UnicastPerMeta,
                    UnicastRateMeta,
                    UnicastSpctMeta,
                    UnicastThrMeta,
                    UnicastTrMeta,
                    UnicastTrBaseMeta,
            }
        );
    /// <summary>
    /// childAction and every field below are set only in LoadFromXml and keep their defaults (null
    /// or zero) until a matching attribute is read.
    /// </summary>
    private string childAction;
        private ushort cnt;
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as the raw attribute text; LoadFromXml does not check them against
        /// the descriptor patterns.
        /// </summary>
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 outright, replacing any bits already set
        /// rather than combining with them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates a detached instance with no parent and every field at its default; the handle is
        /// set later when LoadFromXml runs.
        /// </summary>
        public L2IngrBytesAg1h()
        {
        }

        /// <summary>
        /// Creates the instance already attached to pMo.
        /// </summary>
        public L2IngrBytesAg1h(ManagedObject pMo)
        {
            // The back link is set first, so when the parent registers this object, the object
            // already points to pMo.
            SetParentManagedObject(pMo);
            // Passing null for pMo fails no later than this call, which dereferences it.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the inherited dirtyMask0. WriteXml under the Dirty option writes nothing for an
        /// object whose IsDirty returns false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// Visible only inside the assembly or to subclasses, unlike the public statistics getters.
        /// It returns whatever the childAction attribute held, or null if none was read.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Each getter returns the last value LoadFromXml parsed for it; when a parse fails, the
        /// previous value stays in place.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        public ulong DropCum
        {
            get { return dropCum; }
        }

        public ulong DropPer
        {
            get { return dropPer; }
        }

        public double DropRate
        {
            get { return dropRate; }
        }

        /// <summary>
        /// A ushort, so "70000" makes XmlConvert.ToUInt16 throw, and this keeps its earlier value.
        /// </summary>
        public ushort DropSpct
        {
            get { return dropSpct; }
        }

        public string DropThr
        {
            get { return dropThr; }
        }

        public long DropTr
        {
            get { return dropTr; }
        }

        public ulong DropTrBase
        {
            get { return dropTrBase; }
        }

        public ulong FloodCum
        {
            get { return floodCum; }
        }

        public ulong FloodPer
        {
            get { return floodPer; }
        }

        public double FloodRate
        {
            get { return floodRate; }
        }

        public ushort FloodSpct
        {
            get { return floodSpct; }
        }

        public string FloodThr
        {
            get { return floodThr; }
        }

        public long FloodTr
        {
            get { return floodTr; }
        }

        public ulong FloodTrBase
        {
            get { return floodTrBase; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Returns the text exactly as received, or null if no modTs attribute was read.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        public ulong MulticastCum
        {
            get { return multicastCum; }
        }

        public ulong MulticastPer
        {
            get { return multicastPer; }
        }

        public double MulticastRate
        {
            get { return multicastRate; }
        }

        public ushort MulticastSpct
        {
            get { return multicastSpct; }
        }

        public string MulticastThr
        {
            get { return multicastThr; }
        }

        public long MulticastTr
        {
            get { return multicastTr; }
        }

        public ulong MulticastTrBase
        {
            get { return multicastTrBase; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public ulong UnicastCum
        {
            get { return unicastCum; }
        }

        public ulong UnicastPer
        {
            get { return unicastPer; }
        }

        public double UnicastRate
        {
            get { return unicastRate; }
        }

        public ushort UnicastSpct
        {
            get { return unicastSpct; }
        }

        public string UnicastThr
        {
            get { return unicastThr; }
        }

        public long UnicastTr
        {
            get { return unicastTr; }
        }

        public ulong UnicastTrBase
        {
            get { return unicastTrBase; }
        }
        #region Xml
                
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
        /// Unlike the two-argument constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)(mo));
        }
        
        /// <summary>
        /// Save properties of class L2IngrBytesAg1h into Xml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "l2IngrBytesAg1h" as the element name, the same XML name that Meta carries.
            WriteXml(w, "l2IngrBytesAg1h", option);
        }
        
        /// <summary>
        /// Save properties of class L2IngrBytesAg1h into Xml reflecting a specific localName
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Its children are skipped as well, since the return comes before childWriteXml.
                return ;
            }
                        
            // The caller-supplied localName lets a parent nest this object under another element
            // name while keeping the same attributes.
            w.WriteStartElement(localName);
            
            // Every attribute below is written only under the All option. A dirty object under the
            // Dirty option therefore gets its element with no attributes from this class, followed
            // by its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString so the written form is culture-invariant
                // and matches the XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                // dn is inherited and written as stored.
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                // Threshold strings are written as stored, without a check against the Thr
                // pattern.
                w.WriteAttributeString("dropThr", dropThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                // A uint, written with XmlConvert.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the written value comes from dn and is not
                // stored back into rn. The pattern tracks '[' and ']' depth with a balancing group
                // and removes everything up to and including the last '/' outside brackets. For dn
                // "a/b/c[x/y]" the written rn is "c[x/y]", because the '/' inside the brackets is
                // at depth one and cannot end the match. A dn with no such '/' is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                // status is inherited; it is the only attribute that Meta marks ReadWrite.
                w.WriteAttributeString("status", status);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
            
            // Children are written only after all of this element's attributes, because XmlWriter
            // rejects attribute writes once child content has started.
            childWriteXml(w, option);
            // Closes this object's element around its attributes and children.
            w.WriteEndElement();
        }

        /// <summary>
        /// Load properties of class L2IngrBytesAg1h from XmlReader.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element, because it
            // reports false on an attribute node. Without this flag, the Read loop below would run
            // past a self-closing element into whatever follows it.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first, and the same handle is then passed to every child loaded
            // below.
            SetHandle(Acihandle);
            
            // Attributes are handled one at a time, so their order matters only for rn, which
            // reads dn.
            while(r.MoveToNextAttribute())
            {
                // A conversion that throws, such as "abc" for cnt (FormatException) or "-1" for a
                // ulong (OverflowException), is caught for that attribute alone, so the remaining
                // attributes still load.
                try
                {
                    // String switch matching is ordinal and case-sensitive, so "Cnt" misses the
                    // "cnt" case and falls to default.
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 accepts 0 to 65535 only.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to be read before rn for the rn fallback below to use it.
                            dn = r.Value;
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is replaced by the dn tail, as in WriteXml, but only if
                            // dn was already set by an earlier attribute or beforehand. Otherwise
                            // rn keeps the empty text.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under the key
                            // Utils.FirstCharUpper builds from the name. If Add throws, the catch
                            // block below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached for both a failed typed conversion and a failed Add. The indexer
                    // overwrites any earlier value under the same key, and the typed field keeps
                    // whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume, so the reader is left
            // on its last attribute.
            if (isEmptyElement) return;
            
            // The first Read moves off the attributes and into the element's content.
            while(r.Read())
            {
                // The first EndElement found at this level is this element's own closing tag; each
                // child's LoadFromXml must consume its own end tag for that to hold.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                
                // The object type is chosen from the element name through ClassFactory.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is kept even if its own
                // load later throws.
                this.child.Add(child);
                // The child reads its own attributes and subtree from the same reader, with the
                // same handle.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        #endregion
        
        #region MO Factory
        
        public string MakePDn()
        {
            // string.Format with no format items returns its format string unchanged, so the
            // result is always the literal "None".
            return string.Format("None");
        }
        
        #endregion
    }
}
