/*
 * Models a read-only statistics object, tagged with OutputOnly access and the admin privilege, and
 * converts it between XML attributes and typed fields. Static AciPropertyMeta entries describe
 * each attribute's XML name, CLR type and validation pattern, and the class-level Meta gathers all
 * 45 of them. LoadFromXml is the only code here that assigns the statistic fields: it parses each
 * attribute with XmlConvert, keeps unknown or unparsable ones as text in the inherited
 * xtraProperty collection, then builds child objects through ClassFactory. WriteXml reverses this,
 * writing every field as an attribute only under WriteXmlOption.All and then passing children to
 * childWriteXml. MakeRn rebuilds the relative name from index, while an empty rn falls back to the
 * tail of dn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <remarks>
    /// RN Format: HDl2IngrBytes15min-{index}
    /// Out Only: True
    /// Access Privileges: admin
    /// </remarks>
    public class L2IngrBytesHist15min : ManagedObject
    {
        /// <summary>
        /// Public static array with one entry. Meta receives its own separate array literal holding
        /// the same "admin" value, so replacing or editing this array does not change what Meta
        /// carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        #region MO Meta

        /// <summary>
        /// Each AciPropertyMeta is built from the property name, the XML attribute name, the CLR
        /// type, the shared _VersionMeta.Version102j value, an access type, two further slots, an
        /// optional regex pattern, an extra string array and a range array. Here the type is
        /// ushort, which matches the cnt field and the XmlConvert.ToUInt16 call in LoadFromXml. A
        /// cnt attribute above 65535 therefore fails to parse and ends up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
            "cnt", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only metas here that pass numbers, 0 and 256, in the fifth and sixth
        /// arguments, where every other meta passes null. The dn field is inherited rather than
        /// declared in this class, and LoadFromXml assigns it verbatim.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The drop, flood, multicast and unicast groups each declare the same nine suffixes with
        /// the same types: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr
        /// as a patterned string, and Tr as long.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg",
            "dropAvg", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum",
            "dropCum", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax",
            "dropMax", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin",
            "dropMin", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer",
            "dropPer", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Rate is the only double in each group. XmlConvert writes and reads it in
        /// culture-independent form, including the tokens INF, -INF and NaN, so the attribute text
        /// does not depend on the current culture.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate",
            "dropRate", typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct",
            "dropSpct", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts a comma-separated list drawn from a fixed set of 58 names:
        /// defaultValue, unspecified, and 56 combinations of one of eight prefixes with one of
        /// seven suffixes. The first group repeats up to 57 times, each copy ending in a comma, and
        /// the final item is optional, so a list holds at most 58 names and the empty string also
        /// matches. Example: "maxWarn,avgCrit" matches the first group once, then the final item.
        /// The pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr",
            "dropThr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Tr is the only signed integer in each group. The text "-5" parses through
        /// XmlConvert.ToInt64, but the same text on an Avg attribute makes XmlConvert.ToUInt64
        /// throw, and the value lands in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr",
            "dropTr", typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The flood metas mirror the drop metas one for one, with the same types, version value,
        /// access type and Thr pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg",
            "floodAvg", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum",
            "floodCum", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax",
            "floodMax", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin",
            "floodMin", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer",
            "floodPer", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate",
            "floodRate", typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct",
            "floodSpct", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern text is the same as in DropThrMeta. Each of the four Thr metas holds its own
        /// copy of the string, so changing the allowed names means editing all four.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr",
            "floodThr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr",
            "floodTr", typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Index is the only meta with AccessType.Naming. Its value fills the {index} slot of the
        /// RN format and is what MakeRn formats. Because the type is ushort, relative names can
        /// only carry indexes 0 through 65535.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
            "index", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// LastCollOffset is the only uint. It is parsed with XmlConvert.ToUInt32, so any value up
        /// to 4294967295 fits.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
            "lastCollOffset", typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Timestamp pattern of the shape YYYY-MM-DDThh:mm:ss, with optional three-digit fractional
        /// seconds and an optional offset written only with a plus sign, as +hh:mm. Month is
        /// limited to 01-12, hour to 00-23, and minutes and seconds to 00-59, while the day part
        /// accepts 00 through 31. ModTs is the only timestamp meta that passes the strings
        /// defaultValue and never in its extra array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The multicast metas repeat the drop layout, with the same nine suffixes and types.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg",
            "multicastAvg", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum",
            "multicastCum", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax",
            "multicastMax", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin",
            "multicastMin", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer",
            "multicastPer", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate",
            "multicastRate", typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct",
            "multicastSpct", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr",
            "multicastThr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr",
            "multicastTr", typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs pattern but pass an empty extra array. Both
        /// are stored and written as plain strings, and this class never parses them as dates.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
            "repIntvEnd", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
            "repIntvStart", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The rn field is inherited. On both read and write, an empty rn is replaced by the part
        /// of dn after its last slash outside square brackets.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified
        /// and deleted separated by commas, such as "created,modified". The inherited status field
        /// is copied verbatim in both directions.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The unicast metas complete the fourth group with the same nine-suffix layout.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg",
            "unicastAvg", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum",
            "unicastCum", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax",
            "unicastMax", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin",
            "unicastMin", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer",
            "unicastPer", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate",
            "unicastRate", typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct",
            "unicastSpct", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr",
            "unicastThr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr",
            "unicastTr", typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Class-level descriptor holding the class name, the XML element name, the RN format, the
        /// shared version value, OutputOnly access, an empty array, the admin privilege, and all 45
        /// property metas in alphabetical order. Nothing here derives one member from another. A
        /// new property therefore needs its meta added to this list, plus a field, a case in
        /// LoadFromXml and an attribute in WriteXml. childAction has a field and an attribute but
        /// no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist15min",
            "l2IngrBytesHist15min", "HDl2IngrBytes15min-{index}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { "admin" },
            new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                DropAvgMeta,
                DropCumMeta,
                DropMaxMeta,
                DropMinMeta,
                DropPerMeta,
                DropRateMeta,
                DropSpctMeta,
                DropThrMeta,
                DropTrMeta,
                FloodAvgMeta,
                FloodCumMeta,
                FloodMaxMeta,
                FloodMinMeta,
                FloodPerMeta,
                FloodRateMeta,
                FloodSpctMeta,
                FloodThrMeta,
                FloodTrMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                MulticastAvgMeta,
                MulticastCumMeta,
                MulticastMaxMeta,
                MulticastMinMeta,
                MulticastPerMeta,
                MulticastRateMeta,
                MulticastSpctMeta,
                MulticastThrMeta,
                MulticastTrMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
                UnicastAvgMeta,
                UnicastCumMeta,
                UnicastMaxMeta,
                UnicastMinMeta,
                UnicastPerMeta,
                UnicastRateMeta,
                UnicastSpctMeta,
                UnicastThrMeta,
                UnicastTrMeta,
            }
        );
        #endregion

        #region Property

        /// <summary>
        /// Each backing field starts at its type's default (0, 0.0 or null) and is assigned only in
        /// LoadFromXml. A freshly constructed object therefore reports zeros and null strings from
        /// its getters.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// MakeRn reads this field, so the relative name stays at HDl2IngrBytes15min-0 until a load
        /// sets index.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        #endregion

        /// <summary>
        /// This getter is protected internal, narrower than the others. Its value comes only from
        /// the childAction attribute, and the property has no AciPropertyMeta entry.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every public property is getter-only, in line with the OutputOnly meta. A value changes
        /// only when LoadFromXml runs again on the same instance.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// The drop getters return the last successfully parsed values. If an attribute fails to
        /// parse, its getter keeps the earlier value while the text sits in xtraProperty.
        /// </summary>
        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }

        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }

        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// The value is returned exactly as received. This class never checks it against the
        /// DropThrMeta pattern.
        /// </summary>
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other drop integers, so this getter can return negative values.
        /// </summary>
        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

        /// <summary>
        /// The flood getters follow the same rules as the drop group: read-only, with values parsed
        /// in LoadFromXml.
        /// </summary>
        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }

        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }

        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }

        /// <summary>
        /// This is the value MakeRn formats. Reading it does not consult the stored rn.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returned as the raw timestamp string, with no DateTime conversion.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The multicast getters return fields filled only by LoadFromXml.
        /// </summary>
        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }

        /// <summary>
        /// Raw string, like ModTs. The start and end values are never compared with each other
        /// here.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// The unicast getters close the fourth group and behave like the others.
        /// </summary>
        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// The value 15 is binary 1111, so assigning it sets the lowest four bits of dirtyMask0 and
        /// clears every higher bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Replaces the inherited dirtyMask0 instead of OR-ing into it. Under WriteXmlOption.Dirty,
        /// WriteXml consults the inherited IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The explicit cast means an argument that is a ManagedObject but not an AciBase throws
        /// InvalidCastException before anything is added. LoadFromXml fills the same inherited
        /// child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        ///<summary>
        /// Constructor for L2IngrBytesHist15min
        ///</summary> 
        public L2IngrBytesHist15min() {}

        ///<summary>
        /// Constructor for L2IngrBytesHist15min
        ///</summary> 
        public L2IngrBytesHist15min(ManagedObject pMo)
        {
            // The parent link is set first, so the object is already linked to pMo when the parent
            // registers it on the next line.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Uses l2IngrBytesHist15min, the XML name also given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName whose attributes mirror the fields read by
        /// LoadFromXml, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean produces no element at all. Its
            // children are skipped too, even if they are dirty, because childWriteXml is never
            // reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute write below is guarded by option == All. So under Dirty, or any
            // option other than All, a dirty object yields an element with no attributes that
            // holds only what childWriteXml writes.
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                // Numbers go through XmlConvert.ToString, which does not depend on culture and
                // matches the XmlConvert parsers in LoadFromXml. String fields such as dn, the Thr
                // lists and the timestamps are written as stored.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("dn", dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("dropThr", dropThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("floodThr", floodThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
                // index is written like the other fields. It is not recomputed from rn or dn.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("modTs", modTs);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("multicastThr", multicastThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("repIntvEnd", repIntvEnd);
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("repIntvStart", repIntvStart);
                // If rn is empty but dn is set, the regex deletes the longest prefix of dn that
                // ends in a slash outside square brackets. The balancing group d counts open
                // brackets, (?(d)(?!)) rejects a slash while any bracket is open, and greedy
                // repetition picks the last eligible slash. Example: dn "sys/phys-[eth1/1]" yields
                // "phys-[eth1/1]". If dn has no such slash, Regex.Replace returns dn whole. The
                // result is only written, not stored in rn.
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                // status is written verbatim, like the other inherited strings.
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
                if (option == WriteXmlOption.All)
                   w.WriteAttributeString("unicastThr", unicastThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

            // Children are written after every attribute, because XmlWriter does not accept
            // attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element. Reads the attributes and then,
        /// unless the element is empty, reads child elements up to the matching end tag. It returns
        /// with r on that end tag, or on an attribute or the element itself when the element is
        /// empty, so the caller's next Read moves past this object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once MoveToNextAttribute places r on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child load below.
            this.SetHandle(Acihandle);
            
            // Attributes are handled in document order. This matters for rn, which can only fall
            // back to dn if the dn attribute came earlier or dn was already set.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the loop. The
                // rest of the attributes are still read.
                try 
                {

                    // The switch compares names ordinally and case-sensitively, as they are
                    // written in WriteXml. Any other name, including a different capitalisation,
                    // goes to the default branch.
                    switch (r.Name)
                    {
                        // childAction has no meta but is read like any other string attribute.
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "cnt": 
                            // XmlConvert.ToUInt16 throws OverflowException above 65535 and
                            // FormatException on non-numeric text. Either way control jumps to the
                            // catch, and cnt keeps its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "dropAvg": 
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum": 
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax": 
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin": 
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer": 
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate": 
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct": 
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr": 
                            // Stored without checking it against the Thr pattern.
                            this.dropThr = r.Value;
                            break;
                        case "dropTr": 
                            // ToInt64 accepts a leading minus sign, which the ulong parsers
                            // reject.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodAvg": 
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum": 
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax": 
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin": 
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer": 
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate": 
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct": 
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr": 
                            this.floodThr = r.Value;
                            break;
                        case "floodTr": 
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index": 
                            // A new index changes what MakeRn returns. An rn loaded from its own
                            // attribute is not updated to match.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset": 
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg": 
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum": 
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax": 
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin": 
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer": 
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate": 
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct": 
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr": 
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr": 
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd": 
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart": 
                            this.repIntvStart = r.Value;
                            break;
                        case "rn": 
                            // Same fallback as in WriteXml, except that here the derived value is
                            // stored. Example: dn="a/b/HDl2IngrBytes15min-2" followed by rn=""
                            // leaves rn as "HDl2IngrBytes15min-2". If rn is listed before dn, dn
                            // may still be empty when this runs, and rn then stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        case "unicastAvg": 
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum": 
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax": 
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin": 
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer": 
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate": 
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct": 
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr": 
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr": 
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept as raw text in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the attribute name. If Add throws, for
                            // example because that key is already present, the catch stores the
                            // value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
	            	}
                }
                catch 
                {
                    // Catches any exception from the attribute's branch. A value that fails to
                    // parse is kept as text under the same key scheme as unknown attributes,
                    // overwriting any earlier entry. Example: unicastSpct="70000" overflows
                    // ushort, so the text goes into xtraProperty and unicastSpct keeps its old
                    // value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag. Reading further would consume the
            // parent's following nodes.
            if (isEmpty) return;

            // Returning on the first EndElement is correct only because each child's LoadFromXml
            // consumes its own nested end tags before it returns.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                {
                    // ClassFactory chooses the concrete type from the element name. The child is
                    // added before it loads, so it stays in the list even if its own load throws
                    // partway.
                    AciBase mMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mMo);
                    // r is still on the child's start element here, and the same handle is passed
                    // on, recursing one level down.
                    mMo.LoadFromXml(r, Acihandle);
                }
            }

        }

        #region Rn Attrs Name
        /// <summary>
        /// Builds the relative name from index alone: index 12 gives HDl2IngrBytes15min-12. The
        /// stored rn field plays no part.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDl2IngrBytes15min-{0}", 
            this.index.ToString());
        }
        #endregion

        #region Pdn Attrs Name
        public string MakePDn()
        {
            // Returns the literal text None. string.Format with no placeholders returns the format
            // text unchanged, and no field affects the result.
            return string.Format("None");
        }
        #endregion

    }

}
