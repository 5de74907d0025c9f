/*
 * Stores a record of numeric counters, rates and threshold strings, grouped into flood, multicast
 * and unicast fields, and moves that record to and from XML. LoadFromXml is the only code that
 * assigns the private fields. It walks the element's attributes, parses each known one into its
 * typed field, and sends unknown or unparsable ones to xtraProperty. It then builds a child object
 * through ClassFactory for every nested element and loads it recursively. WriteXml writes the same
 * attribute names, so a full write followed by a load restores each field, and children are always
 * written after the attributes. The static metas describe every property and the class to outside
 * code, and MakeRn builds the relative name from index using the same template that Meta declares.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptIngrBytesHist1w : ManagedObject
    {
        /// <summary>
        /// Raw attribute text kept exactly as read and written back by WriteXml. Unlike the other
        /// serialized values, it has no entry in the property metas below. Its property is visible
        /// only to derived classes and code in the same assembly.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Like every private field here, cnt changes only in LoadFromXml. It keeps its default (0
        /// for numbers, null for strings) until an attribute of the same name parses, and a failed
        /// parse leaves the previous value in place.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood fields are one of three parallel groups. Multicast and unicast repeat the same
        /// suffixes with the same types, and those two also add RateAvg, RateMax, RateMin,
        /// RateSpct, RateThr and RateTr, which flood does not have.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// The *Thr strings hold the comma-separated token list described by the matching meta's
        /// regular expression, but this class stores whatever text arrives without checking it
        /// against that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The *Tr fields are signed (long here, double for the rate variants), so unlike the ulong
        /// counters they can hold negative values read from XML.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// index is the naming value. MakeRn and the "{index}" placeholder in Meta's template both
        /// build the relative name from it, so an object that was never loaded has index 0.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the repIntv pair stay strings rather than DateTime, so the text read is
        /// written back character for character.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same layout as the flood group, plus the extra rate statistics listed above.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        /// <summary>
        /// multicastRateTr is a double, while multicastTr in the same group is a long; each is
        /// parsed with the matching XmlConvert method in LoadFromXml.
        /// </summary>
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same layout and types as the multicast group, so any change to one group's parsing or
        /// writing usually has to be mirrored in the other.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 in one step. The assignment replaces any
        /// bits already set instead of OR-ing into them.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Public and static, so a single array is shared by every instance. It holds the same
        /// single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new[] {"admin"};

        /// <summary>
        /// Each property meta pairs a C# property name with its XML attribute name and CLR type.
        /// The XML names match, exactly and case-sensitively, the attribute names that WriteXml
        /// writes and LoadFromXml switches on. Renaming only one of the three places breaks the
        /// round trip, and the value then ends up in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// dn is an inherited field with no private copy in this class. LoadFromXml assigns it, and
        /// both methods use it as the source for rn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// The numeric metas pass null for the three arguments after the access type. Among the
        /// metas, only Dn and Rn pass integers there, and only string metas pass a regular
        /// expression.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
            "FloodAvg",
            "floodAvg",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum",
            "floodCum",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
            "FloodMax",
            "floodMax",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
            "FloodMin",
            "floodMin",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer",
            "floodPer",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate",
            "floodRate",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct",
            "floodSpct",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// The regular expression accepts a comma-separated list of tokens drawn from one fixed
        /// set: up to 57 tokens each followed by a comma, then at most one final token. That allows
        /// at most 58 tokens, and because both parts may repeat zero times it also matches the
        /// empty string. For example, "maxCrit,avgWarn" matches as one "maxCrit," repetition plus a
        /// final "avgWarn". Every *Thr meta below repeats this same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr",
            "floodThr",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr",
            "floodTr",
            typeof (long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// Index is the only meta marked Naming. Its value fills the "{index}" placeholder in
        /// Meta's name template and the format argument in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index",
            "index",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof (uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12, a two-digit day
        /// up to 31, a "T", an hour from 00 to 23, and a minute and second from 00 to 59. These can
        /// be followed by an optional three-digit fraction and an optional offset written with a
        /// plus sign. ModTs alone also gets a non-empty string array, while the other time metas
        /// pass an empty one.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new[] {"defaultValue", "never"},
            new[] {@"0-4294967295"});

        /// <summary>
        /// The multicast metas mirror the flood ones and add the rate statistics. Each still
        /// declares the CLR type of its field.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
            "MulticastAvg",
            "multicastAvg",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum",
            "multicastCum",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
            "MulticastMax",
            "multicastMax",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
            "MulticastMin",
            "multicastMin",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer",
            "multicastPer",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate",
            "multicastRate",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta(
            "MulticastRateAvg",
            "multicastRateAvg",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta(
            "MulticastRateMax",
            "multicastRateMax",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta(
            "MulticastRateMin",
            "multicastRateMin",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta(
            "MulticastRateSpct",
            "multicastRateSpct",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta(
            "MulticastRateThr",
            "multicastRateThr",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta(
            "MulticastRateTr",
            "multicastRateTr",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct",
            "multicastSpct",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr",
            "multicastThr",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr",
            "multicastTr",
            typeof (long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern. LoadFromXml stores them
        /// as plain strings and does not apply it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// Rn describes an inherited field. When rn is empty and dn is set, LoadFromXml and
        /// WriteXml both derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// Status is the only meta marked ReadWrite. Its pattern allows up to three comma-separated
        /// entries taken from created, modified and deleted, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// The unicast metas match the multicast ones name for name, apart from the prefix.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg",
            "unicastAvg",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum",
            "unicastCum",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax",
            "unicastMax",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin",
            "unicastMin",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer",
            "unicastPer",
            typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate",
            "unicastRate",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta(
            "UnicastRateAvg",
            "unicastRateAvg",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta(
            "UnicastRateMax",
            "unicastRateMax",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta(
            "UnicastRateMin",
            "unicastRateMin",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta(
            "UnicastRateSpct",
            "unicastRateSpct",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as the other *Thr metas, so a token accepted for one group is
        /// accepted for every group.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta(
            "UnicastRateThr",
            "unicastRateThr",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta(
            "UnicastRateTr",
            "unicastRateTr",
            typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct",
            "unicastSpct",
            typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr",
            "unicastThr",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {@"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr",
            "unicastTr",
            typeof (long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {@"0-4294967295"});

        /// <summary>
        /// Names the class and its XML element and gives the relative-name template that MakeRn
        /// reproduces, so index 7 becomes "HDeqptIngrBytes1w-7". It also lists the property metas
        /// above. The class is marked OutputOnly, and its privilege list repeats what
        /// AccessPrivilege holds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrBytesHist1w",
            "eqptIngrBytesHist1w",
            "HDeqptIngrBytes1w-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new[] {"admin"},
            new[]
            {
                CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta,
                FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta,
                MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta,
                MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta,
                MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta,
                RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta,
                UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta,
                UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta,
                UnicastThrMeta, UnicastTrMeta
            }
            );

        /// <summary>
        /// Creates a detached object with every field at its default. Until LoadFromXml runs,
        /// MakeRn returns "HDeqptIngrBytes1w-0" and every string field is null.
        /// </summary>
        public EqptIngrBytesHist1w()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo. pMo must not be null, because the registration call
        /// dereferences it.
        /// </summary>
        public EqptIngrBytesHist1w(ManagedObject pMo)
        {
            // The parent link is set before registration, so the parent receives an object that
            // already points back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This class has no setters of its own, so this override is the only member here that
        /// changes the dirty state read by WriteXml's Dirty option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the text of the last childAction attribute read, or null if none was read.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Returns the stored ushort with no conversion. Like every getter below, it has no setter,
        /// so values come only from LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary>
        /// No averaging happens in this class. The getter returns whatever number the floodAvg
        /// attribute held.
        /// </summary>
        public ulong FloodAvg
        {
            get { return floodAvg; }
        }

        public ulong FloodCum
        {
            get { return floodCum; }
        }

        public ulong FloodMax
        {
            get { return floodMax; }
        }

        public ulong FloodMin
        {
            get { return floodMin; }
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

        /// <summary>
        /// Null until a floodThr attribute has been read, and not checked against the meta's token
        /// pattern.
        /// </summary>
        public string FloodThr
        {
            get { return floodThr; }
        }

        /// <summary>
        /// Signed, so it may be negative, unlike the ulong flood counters next to it.
        /// </summary>
        public long FloodTr
        {
            get { return floodTr; }
        }

        /// <summary>
        /// Changes only through LoadFromXml, and the value feeds MakeRn directly.
        /// </summary>
        public ushort Index
        {
            get { return index; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Returned as loaded. The meta's timestamp pattern is not applied here.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        public ulong MulticastAvg
        {
            get { return multicastAvg; }
        }

        public ulong MulticastCum
        {
            get { return multicastCum; }
        }

        public ulong MulticastMax
        {
            get { return multicastMax; }
        }

        public ulong MulticastMin
        {
            get { return multicastMin; }
        }

        public ulong MulticastPer
        {
            get { return multicastPer; }
        }

        public double MulticastRate
        {
            get { return multicastRate; }
        }

        public double MulticastRateAvg
        {
            get { return multicastRateAvg; }
        }

        public double MulticastRateMax
        {
            get { return multicastRateMax; }
        }

        public double MulticastRateMin
        {
            get { return multicastRateMin; }
        }

        public ushort MulticastRateSpct
        {
            get { return multicastRateSpct; }
        }

        public string MulticastRateThr
        {
            get { return multicastRateThr; }
        }

        public double MulticastRateTr
        {
            get { return multicastRateTr; }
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

        /// <summary>
        /// Plain text as loaded. Nothing in this class relates it to RepIntvStart or parses either
        /// value.
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public ulong UnicastAvg
        {
            get { return unicastAvg; }
        }

        public ulong UnicastCum
        {
            get { return unicastCum; }
        }

        public ulong UnicastMax
        {
            get { return unicastMax; }
        }

        public ulong UnicastMin
        {
            get { return unicastMin; }
        }

        public ulong UnicastPer
        {
            get { return unicastPer; }
        }

        public double UnicastRate
        {
            get { return unicastRate; }
        }

        public double UnicastRateAvg
        {
            get { return unicastRateAvg; }
        }

        public double UnicastRateMax
        {
            get { return unicastRateMax; }
        }

        public double UnicastRateMin
        {
            get { return unicastRateMin; }
        }

        public ushort UnicastRateSpct
        {
            get { return unicastRateSpct; }
        }

        public string UnicastRateThr
        {
            get { return unicastRateThr; }
        }

        public double UnicastRateTr
        {
            get { return unicastRateTr; }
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

        /// <summary>
        /// Appends to the inherited child list, which LoadFromXml also fills and childWriteXml
        /// writes. mo must be an AciBase or the cast throws InvalidCastException. Unlike the
        /// constructor that takes a parent, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element name that Meta declares as the XML name, so output from this overload
        /// carries the name the class is registered under.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrBytesHist1w", option);
        }

        /// <summary>
        /// With All, writes the start tag, every attribute in alphabetical order of name, then
        /// children. With Dirty and a clean object, writes nothing. With Dirty and a dirty object,
        /// or any option other than All, writes the element and its children but no attributes,
        /// because each attribute is guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This return skips the start tag and childWriteXml, so a clean object and all of its
            // children are left out of Dirty output.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            // The start tag must come first, and every attribute must be written before
            // childWriteXml, because an XmlWriter cannot add attributes once element content has
            // begun.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Numbers go through XmlConvert, so they are written in culture-independent form that
            // the matching XmlConvert.To* calls in LoadFromXml read back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn is written as stored. It is also the source for the derived rn further down when
            // rn is empty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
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
            // String fields go straight to the writer, which escapes characters such as ampersands
            // and quotes itself. No pattern check is made.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            // A signed value, so a negative number is written with a leading minus sign.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            // Written so that a reload restores the naming value MakeRn depends on.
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
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));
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
            // When rn is empty and dn is not, the regex removes everything up to and including the
            // last "/" that lies outside square brackets. The balancing group d counts open "["
            // and the conditional rejects a "/" while any are still open. For example,
            // "a/b[c/d]/e" gives "e" and "a/b[c/d]" gives "b[c/d]". A dn with no such "/" does not
            // match and is written whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn",
                    string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            // Children come after this element's attributes and take the same option through
            // childWriteXml.
            childWriteXml(w, option);
            // Closes the element after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the reader's current element, which must be the reader's position
        /// on entry. Attributes are read first. For a non-empty element, each nested element then
        /// becomes a new child, and the method returns at the closing tag or at end of input.
        /// Fields whose attributes are absent keep their current values, so loading into a used
        /// object mixes old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer reports on the element itself.
            var empty = r.IsEmptyElement;
            // Runs even when Acihandle is null, and the same handle is later passed to every child
            // loaded below.
            SetHandle(Acihandle);

            // Attributes are visited in document order. Order matters only for rn, which can read
            // dn.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so a bad value affects only that attribute and
                // the loop continues with the next one.
                try
                {
                    // Matching is exact and case-sensitive, so a name that differs only in case
                    // falls through to default and lands in xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "cnt":
                        {
                            // XmlConvert.ToUInt16 throws for text that is not an integer from 0 to
                            // 65535, such as "70000" or "-1". The catch then stores the raw text
                            // in xtraProperty, keyed from "cnt", and cnt keeps its earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "dn":
                        {
                            // dn is stored at once. The rn case can derive from it only if dn
                            // appeared earlier in the attribute list or was already set before
                            // this load.
                            dn = r.Value;
                            break;
                        }
                        case "floodAvg":
                        {
                            // XmlConvert.ToUInt64 rejects negative text, so "-1" here ends in
                            // xtraProperty instead of floodAvg. The other ulong cases behave the
                            // same way.
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodCum":
                        {
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodMax":
                        {
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodMin":
                        {
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodPer":
                        {
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodRate":
                        {
                            // Accepts INF, -INF and NaN as well as ordinary decimal and exponent
                            // forms, matching what WriteXml writes.
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "floodSpct":
                        {
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "floodThr":
                        {
                            floodThr = r.Value;
                            break;
                        }
                        case "floodTr":
                        {
                            // Parsed as signed, so "-5" is accepted here where the ulong cases
                            // would throw.
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "index":
                        {
                            // A value outside 0 to 65535 goes to xtraProperty and leaves index,
                            // and therefore MakeRn, unchanged.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset":
                        {
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }
                        case "multicastAvg":
                        {
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastCum":
                        {
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastMax":
                        {
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastMin":
                        {
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastPer":
                        {
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastRate":
                        {
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastRateAvg":
                        {
                            multicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastRateMax":
                        {
                            multicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastRateMin":
                        {
                            multicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastRateSpct":
                        {
                            multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "multicastRateThr":
                        {
                            multicastRateThr = r.Value;
                            break;
                        }
                        case "multicastRateTr":
                        {
                            multicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastSpct":
                        {
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "multicastThr":
                        {
                            multicastThr = r.Value;
                            break;
                        }
                        case "multicastTr":
                        {
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "repIntvEnd":
                        {
                            repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart":
                        {
                            repIntvStart = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // When the attribute is empty and dn is already set, rn becomes the
                            // last dn segment through the same bracket-aware regex that WriteXml
                            // uses. Otherwise the attribute text is kept. If dn comes later in the
                            // list, this check sees whatever dn held before, and an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                                ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        }
                        case "status":
                        {
                            status = r.Value;
                            break;
                        }
                        case "unicastAvg":
                        {
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastCum":
                        {
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMax":
                        {
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMin":
                        {
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastPer":
                        {
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastRate":
                        {
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastRateAvg":
                        {
                            unicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastRateMax":
                        {
                            unicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastRateMin":
                        {
                            unicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastRateSpct":
                        {
                            unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "unicastRateThr":
                        {
                            unicastRateThr = r.Value;
                            break;
                        }
                        case "unicastRateTr":
                        {
                            unicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastSpct":
                        {
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "unicastThr":
                        {
                            unicastThr = r.Value;
                            break;
                        }
                        case "unicastTr":
                        {
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        default:
                        {
                            // Unrecognized attributes are kept, not dropped, under the key
                            // Utils.FirstCharUpper makes from the name. If Add throws, the catch
                            // below stores the same key through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Handles both parse failures in the typed cases and a throwing Add in
                    // default, replacing any value already stored under that key. An exception
                    // thrown by this line itself is not caught and ends the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no closing tag, so reading on would consume
            // nodes that belong to the parent.
            if (empty)
            {
                return;
            }

            while (true)
            {
                // Stops at the first end tag, which belongs to this element as long as each child
                // consumes its own subtree the way this method does. It also stops when the input
                // runs out.
                if (!r.Read() || r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child's type is chosen by ClassFactory from the element name alone. The
                // child is added to the list before it loads, so it stays there even if its own
                // load throws.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                // The same handle flows into the child. When the child reads like this method, the
                // reader ends on the child's closing tag or its empty start tag, so the next Read
                // moves past it.
                childObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone. The prefix must stay equal to the text before
        /// "{index}" in Meta's template.
        /// </summary>
        public override string MakeRn()
        {
            // For example, index 12 gives "HDeqptIngrBytes1w-12", and an unloaded object gives
            // "HDeqptIngrBytes1w-0".
            return string.Format("HDeqptIngrBytes1w-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. The format string has no
        /// placeholders, so no field takes part.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None",
                new object[] {});
        }
    }
}
