/*
 * Holds one statistics record as a managed object: byte counters in four groups (drop, flood,
 * multicast and unicast) plus naming, timing and status attributes. The static AciPropertyMeta
 * fields describe each attribute's name, CLR type, access kind and text pattern, and Meta collects
 * them with the element name and the relative-name template. LoadFromXml fills the private fields
 * from XML attributes, sends unknown or unparsable ones to xtraProperty, and then builds child
 * objects through ClassFactory. WriteXml writes the same attributes back, followed by the
 * children. MakeRn rebuilds the relative name from index and nodeId, following the template stored
 * in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The class is not partial, so dn, rn, status, child, xtraProperty and dirtyMask0, which are
    /// used but not declared here, come from ManagedObject or its bases. Each counter group repeats
    /// the same nine suffixes: Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr. Rate is always
    /// double, Spct ushort, Thr string, Tr long, and the other five are ulong.
    /// </summary>
    public class L2IngrBytesPartHist5min : ManagedObject
    {
        /// <summary>
        /// Public, static and writable, holding the single privilege "admin". Meta receives a
        /// separate array with the same value, so reassigning or editing this one does not change
        /// what Meta was built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta passes, in order: the property name, the attribute name used in XML,
        /// the CLR type, a version marker, an access kind, two values that are null here and are 0
        /// and 256 only for Dn and Rn, a pattern string or null, an array of extra strings, and a
        /// range array. UInt16 matches the ushort field cnt, which LoadFromXml parses with
        /// XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Read-only string. The dn field is set from the "dn" attribute, and both WriteXml and
        /// LoadFromXml use it to derive rn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// UInt64 here matches the ulong field dropAvg and the XmlConvert.ToUInt64 call in
        /// LoadFromXml. These three must change together, or the meta will describe a type the
        /// parser does not produce.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            "DropAvg",
            "dropAvg",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum",
            "dropCum",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            "DropMax",
            "dropMax",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            "DropMin",
            "dropMin",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer",
            "dropPer",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The only floating-point member of the Drop group. XmlConvert accepts forms such as
        /// "0.25", "1.5E3", "INF", "-INF" and "NaN" for it, and writes them back in the same
        /// invariant form.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate",
            "dropRate",
            typeof(System.Double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// UInt16, so the value read can be at most 65535. A larger attribute value throws during
        /// parsing, and LoadFromXml then keeps the raw text in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct",
            "dropSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern matches a comma-separated list of threshold tokens: up to 57 tokens, each
        /// followed by a comma, then one optional token without a comma, so up to 58 tokens in
        /// total. For example, "maxCrit,avgWarn" matches as "maxCrit," from the repeated group and
        /// "avgWarn" from the final group. Both parts may repeat zero times, so the empty string
        /// also matches, and nothing in the pattern prevents the same token from appearing twice.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr",
            "dropThr",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Int64, so the Tr counters are the only signed ones. "-42" parses into dropTr, whereas a
        /// negative value such as "-1" for a ulong counter throws OverflowException and ends up in
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr",
            "dropTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The Flood group repeats the Drop group's nine metas with the same types, access kinds
        /// and patterns; only the names differ. The Multicast and Unicast groups below follow the
        /// same layout.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
            "FloodAvg",
            "floodAvg",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum",
            "floodCum",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
            "FloodMax",
            "floodMax",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
            "FloodMin",
            "floodMin",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer",
            "floodPer",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate",
            "floodRate",
            typeof(System.Double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct",
            "floodSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as DropThrMeta. LoadFromXml stores the floodThr attribute text
        /// as given without applying this pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr",
            "floodThr",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Signed Int64, matching the long field floodTr and XmlConvert.ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr",
            "floodTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// One of two Naming properties; NodeIdMeta is the other. Its value fills {index} in Meta's
        /// relative-name template, and MakeRn formats it the same way. UInt16 limits index to
        /// 0–65535.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index",
            "index",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// UInt32, so lastCollOffset accepts 0 up to 4294967295. A value outside that range fails
        /// to parse and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(System.UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a timestamp: four-digit year, then month 01–12, day 00–31, "T",
        /// hour 00–23, minutes and seconds 00–59, then optional ".mmm" milliseconds and an optional
        /// "+HH:MM" offset. The offset may only use "+", and its hour part allows 00–59. Unlike the
        /// two RepIntv metas, it passes the extra strings "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue","never" },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The Multicast group mirrors the Drop and Flood groups field for field.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
            "MulticastAvg",
            "multicastAvg",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum",
            "multicastCum",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
            "MulticastMax",
            "multicastMax",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
            "MulticastMin",
            "multicastMin",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer",
            "multicastPer",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Double rate, handled like DropRate and FloodRate.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate",
            "multicastRate",
            typeof(System.Double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct",
            "multicastSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as DropThrMeta. The multicastThr value read from XML is kept as
        /// a plain string.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr",
            "multicastThr",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr",
            "multicastTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Second Naming property. Its uint value fills {nodeId} in the relative-name template and
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
            "NodeId",
            "nodeId",
            typeof(System.UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but has no extra strings. LoadFromXml keeps
        /// repIntvEnd as raw text, so this class never parses it into a date value.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Start of the reporting interval, stored as raw text just like repIntvEnd. This class
        /// does not compare the start and end values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Mirrors DnMeta, including the 0 and 256 values that only these two metas pass. When the
        /// rn attribute is empty, its value is derived from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite meta. The pattern allows up to three of created, modified and deleted
        /// separated by commas, such as "created,modified", and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// The Unicast group completes the four identically shaped counter groups.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg",
            "unicastAvg",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum",
            "unicastCum",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax",
            "unicastMax",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin",
            "unicastMin",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer",
            "unicastPer",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate",
            "unicastRate",
            typeof(System.Double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct",
            "unicastSpct",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Same token-list pattern as DropThrMeta, FloodThrMeta and MulticastThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr",
            "unicastThr",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Last of the four signed Tr metas; it is parsed with XmlConvert.ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr",
            "unicastTr",
            typeof(System.Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] {"0-4294967295"});

        /// <summary>
        /// Bundles the class name, the XML element name, the relative-name template, a version
        /// marker, the OutputOnly access kind, an empty array, the privilege list and all 46
        /// property metas in alphabetical order. The element name matches the one the short
        /// WriteXml overload writes. The template's {index} and {nodeId} placeholders match the
        /// format in MakeRn. A new property meta is only part of this aggregate if it is also added
        /// to this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2IngrBytesPartHist5min",
            "l2IngrBytesPartHist5min",
            "HDl2IngrBytesPart5min-{index}-node-{nodeId}",
            _VersionMeta.Version102j,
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
                NodeIdMeta,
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
        /// <summary>
        /// Leaves every field at its default: zero for numbers and null for strings. No parent is
        /// set; LoadFromXml is what fills the values.
        /// </summary>
        public L2IngrBytesPartHist5min() {
        }

        /// <summary>
        /// Links the object to pMo first and then registers it in pMo's children, so the parent
        /// link is already set when the parent receives it. pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public L2IngrBytesPartHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (0xf, the lowest four bits) to dirtyMask0 rather than ORing it in, so
        /// any other bits that were set are cleared. With the mask set, IsDirty governs whether
        /// WriteXml with the Dirty option writes anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only outside the class. childAction is only assigned in LoadFromXml, and WriteXml
        /// writes it back only under the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Like the other counter properties, this exposes only a getter. The backing field changes
        /// only when LoadFromXml reads a parsable "cnt" attribute.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// The five ulong statistics of each group (Avg, Cum, Max, Min, Per) stay 0 until a
        /// matching attribute is read. A value that fails to parse leaves the previous value in
        /// place.
        /// </summary>
        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }
        public ulong DropCum {
            get {
                return dropCum;
            }
        }
        public ulong DropMax {
            get {
                return dropMax;
            }
        }
        public ulong DropMin {
            get {
                return dropMin;
            }
        }
        public ulong DropPer {
            get {
                return dropPer;
            }
        }
        /// <summary>
        /// Returns 0.0 until loaded. It can also hold NaN or infinity if the XML contained "NaN" or
        /// "INF".
        /// </summary>
        public double DropRate {
            get {
                return dropRate;
            }
        }
        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }
        /// <summary>
        /// Returns the raw token list from XML, or null if the attribute was absent. It is not
        /// split or checked against DropThrMeta's pattern.
        /// </summary>
        public string DropThr {
            get {
                return dropThr;
            }
        }
        /// <summary>
        /// Signed, so negative values read from XML are kept, unlike the ulong counters.
        /// </summary>
        public long DropTr {
            get {
                return dropTr;
            }
        }
        public ulong FloodAvg {
            get {
                return floodAvg;
            }
        }
        public ulong FloodCum {
            get {
                return floodCum;
            }
        }
        public ulong FloodMax {
            get {
                return floodMax;
            }
        }
        public ulong FloodMin {
            get {
                return floodMin;
            }
        }
        public ulong FloodPer {
            get {
                return floodPer;
            }
        }
        public double FloodRate {
            get {
                return floodRate;
            }
        }
        public ushort FloodSpct {
            get {
                return floodSpct;
            }
        }
        public string FloodThr {
            get {
                return floodThr;
            }
        }
        public long FloodTr {
            get {
                return floodTr;
            }
        }
        /// <summary>
        /// Naming value used by MakeRn. It is 0 on a fresh object until LoadFromXml reads "index".
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Raw timestamp text. It stays null unless a "modTs" attribute was read.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        public ulong MulticastAvg {
            get {
                return multicastAvg;
            }
        }
        public ulong MulticastCum {
            get {
                return multicastCum;
            }
        }
        public ulong MulticastMax {
            get {
                return multicastMax;
            }
        }
        public ulong MulticastMin {
            get {
                return multicastMin;
            }
        }
        public ulong MulticastPer {
            get {
                return multicastPer;
            }
        }
        public double MulticastRate {
            get {
                return multicastRate;
            }
        }
        public ushort MulticastSpct {
            get {
                return multicastSpct;
            }
        }
        public string MulticastThr {
            get {
                return multicastThr;
            }
        }
        public long MulticastTr {
            get {
                return multicastTr;
            }
        }
        /// <summary>
        /// Second naming value used by MakeRn; it is 0 until loaded.
        /// </summary>
        public uint NodeId {
            get {
                return nodeId;
            }
        }
        /// <summary>
        /// Raw text of the interval end. Ordering against RepIntvStart is not checked here.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        public ulong UnicastAvg {
            get {
                return unicastAvg;
            }
        }
        public ulong UnicastCum {
            get {
                return unicastCum;
            }
        }
        public ulong UnicastMax {
            get {
                return unicastMax;
            }
        }
        public ulong UnicastMin {
            get {
                return unicastMin;
            }
        }
        public ulong UnicastPer {
            get {
                return unicastPer;
            }
        }
        public double UnicastRate {
            get {
                return unicastRate;
            }
        }
        public ushort UnicastSpct {
            get {
                return unicastSpct;
            }
        }
        public string UnicastThr {
            get {
                return unicastThr;
            }
        }
        /// <summary>
        /// Last getter. Like the others, it returns the field as LoadFromXml left it.
        /// </summary>
        public long UnicastTr {
            get {
                return unicastTr;
            }
        }

        #region ---- get/set properties ----
        /// <summary>
        /// Backing fields for the properties above. In this class they are assigned only in
        /// LoadFromXml, and each one is written by WriteXml under the All option.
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
        /// Together with nodeId, this feeds MakeRn's relative name. Example: index 3 and nodeId 101
        /// give "HDl2IngrBytesPart5min-3-node-101".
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
        private uint nodeId;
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

        /// <summary>
        /// 0xf is binary 1111, the four lowest bits. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #endregion

        /// <summary>
        /// Casts mo to AciBase before adding it to child. A ManagedObject that is not an AciBase
        /// throws InvalidCastException. Unlike the parent-taking constructor, this does not set a
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "l2IngrBytesPartHist5min", the same name Meta holds, so output
        /// from this overload reads back under that element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                WriteXml(w, "l2IngrBytesPartHist5min", option);
        }

        /// <summary>
        /// Writes one element named localName, its attributes, then its children. Attributes are
        /// written only when option is All. With Dirty on a dirty object, only the bare element and
        /// its children are written, and with any other option value no attributes are written at
        /// all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, not even an empty element, and
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every WriteAttributeString call must come after this call and before any child
            // content, because XmlWriter does not accept attributes once element content has
            // started.
            w.WriteStartElement(localName);

            // childAction is written as stored, with no conversion; it may be null if it was never
            // loaded.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("childAction", this.childAction);

            // XmlConvert writes numbers in an invariant format. For example, cnt 500 becomes "500"
            // whatever the current culture is.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));

            // String attributes such as dropThr, modTs and the Rep interval values are written
            // verbatim, with no check against their meta patterns.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropThr", this.dropThr);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodThr", this.floodThr);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));

            // The naming fields are written as ordinary attributes, alongside the counters.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("index", XmlConvert.ToString(this.index));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("modTs", this.modTs);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastThr", this.multicastThr);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("repIntvStart", this.repIntvStart);

            // If rn is empty and dn is not, the attribute gets dn with its longest prefix up to a
            // "/" outside square brackets removed. The regex pushes on "[" and pops on "]", and
            // only accepts a "/" when the bracket count is back to zero. Example: "a/b[x/y]/c"
            // gives "c", while "a/b[x/y]" gives "b[x/y]" because the inner "/" is inside brackets.
            // A dn with no such "/" is written unchanged. The derived value is only written;
            // this.rn itself is not updated.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            // status is written last among the non-counter strings and may be null if never
            // loaded.
            if (option == WriteXmlOption.All)
               w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastThr", this.unicastThr);

            if (option == WriteXmlOption.All)
               w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));

            // Children are written after every attribute and inside this element, so they nest
            // under it in the output, and the same option is passed down to them.
            childWriteXml(w, option);
            // Closes the element opened above, whether or not any attributes or children were
            // written.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element: first all of its attributes into fields, then its child elements as
        /// child objects. The reader must be positioned on this object's start element when the
        /// call begins.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node, so checking it later would miss a self-closing
            // element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any children exist, and the same Acihandle is passed down
            // to each child's LoadFromXml below.
            SetHandle(Acihandle);
            // Visits the attributes in document order. This order matters for "rn", which reads
            // this.dn and therefore only sees dn if the "dn" attribute came earlier.
            while ( r.MoveToNextAttribute() ) {
                // Any exception thrown while handling one attribute is caught per attribute, so
                // one bad value does not stop the rest from loading.
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws for text that is not a number, and
                        // OverflowException for values such as "70000". Either way the field keeps
                        // its previous value, and the catch stores the text in xtraProperty.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is stored as given. Later "rn" handling in this loop depends on it
                        // having been set first.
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
                        // Accepts invariant forms such as "0.25", "1E3", "INF" and "NaN". A value
                        // written with a comma decimal separator fails and goes to xtraProperty.
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        // Signed parse. "-5" is accepted here, while the same text for a ulong
                        // counter would be rejected.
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
                    case "nodeId":
                        this.nodeId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // If the rn attribute is empty and dn is already set, rn is derived by
                        // stripping from dn the longest bracket-balanced prefix ending in "/".
                        // Example: dn "a/b[x/y]/c" with rn="" gives rn "c". If dn is not yet set,
                        // the empty value is kept as it is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // Attribute names with no case here are kept in xtraProperty rather than
                    // dropped, keyed by Utils.FirstCharUpper applied to the attribute name.
                    default:
                        // If Add throws, for example because the same key is already present,
                        // control goes to the catch below, which assigns through the indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Uses indexer assignment, so a repeated or failed attribute replaces any
                    // earlier entry under the same key instead of throwing again. The raw text is
                    // kept even for attributes that have typed fields.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag to consume, so
            // loading ends after its attributes.
            if (isEmpty) {
                return;
            }
            // After the attribute loop, Read moves past the attributes to the element's content.
            // Each child element is handed to a new child object, and the loop relies on that
            // child's LoadFromXml leaving the reader at the child's own end, so the next
            // EndElement seen here is this element's end.
            while (r.Read()) {
                // Returning here leaves the reader on this element's end tag, so a parent that
                // calls LoadFromXml on this object can continue with its own next node.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the child's type through ClassFactory, so the child's
                // kind depends on the tag, not on this class.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list even if its own
                // LoadFromXml later throws.
                this.child.Add(mo);
                // Recursion passes the same handle down, so a whole nested tree can be loaded from
                // one call on its root element.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats index and nodeId into the same shape as Meta's template. Example: index 0 and
        /// nodeId 7 give "HDl2IngrBytesPart5min-0-node-7". If both are still 0 on an unloaded
        /// object, the result is "HDl2IngrBytesPart5min-0-node-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDl2IngrBytesPart5min-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
        }

        /// <summary>
        /// string.Format with no placeholders returns its format text, so this always returns the
        /// literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
