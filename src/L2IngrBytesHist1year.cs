/*
 * Holds one statistics record, made of drop, flood, multicast and unicast counter groups plus
 * timestamps and a naming index, and converts it to and from XML attributes. The static
 * AciPropertyMeta fields describe each property's XML name, CLR type, access and value pattern,
 * and the Meta field gathers them with the relative-name format and privileges. LoadFromXml fills
 * the private fields from attributes and builds child objects from nested elements. The read-only
 * getters expose those fields, and WriteXml writes them back as attributes followed by the
 * children. MakeRn rebuilds the relative name from index, so index must be loaded before MakeRn
 * gives anything but the "-0" form.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// No property in this class has a setter, and no method here other than LoadFromXml assigns
    /// the statistic fields. An instance made with either constructor therefore reports zeros and
    /// null strings until XML is loaded. dn, rn, status, child, xtraProperty and dirtyMask0 are
    /// inherited from ManagedObject.
    /// </summary>
    public class L2IngrBytesHist1year : ManagedObject
    {
        /// <summary>
        /// Stored as the raw attribute text and written back unchanged. Unlike every other
        /// attribute this class reads, it has no AciPropertyMeta entry in Meta's list. It stays
        /// null until loaded.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed as ushort, so a cnt attribute that is negative or above 65535 fails conversion.
        /// The text then goes to xtraProperty, and this field keeps its earlier value.
        /// </summary>
        private ushort cnt = default(ushort);
        /// <summary>
        /// First of nine drop fields. The flood, multicast and unicast groups repeat the same nine
        /// suffixes with the same types: ulong for Avg, Cum, Max, Min and Per, double for Rate,
        /// ushort for Spct, string for Thr and long for Tr.
        /// </summary>
        private ulong dropAvg = default(ulong);
        private ulong dropCum = default(ulong);
        private ulong dropMax = default(ulong);
        private ulong dropMin = default(ulong);
        private ulong dropPer = default(ulong);
        private double dropRate = default(double);
        /// <summary>
        /// ushort like cnt: any value outside 0 to 65535 fails conversion on load and lands in
        /// xtraProperty instead.
        /// </summary>
        private ushort dropSpct = default(ushort);
        /// <summary>
        /// Kept as raw text. Nothing in LoadFromXml checks it against the DropThrMeta pattern, so
        /// any attribute value is stored exactly as given.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Tr is the only signed integer in each group, so it can hold negative values, unlike the
        /// ulong counters beside it.
        /// </summary>
        private long dropTr = default(long);
        /// <summary>
        /// Start of the flood group, which has the same layout, types and parsing rules as the drop
        /// group above.
        /// </summary>
        private ulong floodAvg = default(ulong);
        private ulong floodCum = default(ulong);
        private ulong floodMax = default(ulong);
        private ulong floodMin = default(ulong);
        private ulong floodPer = default(ulong);
        private double floodRate = default(double);
        private ushort floodSpct = default(ushort);
        private string floodThr;
        private long floodTr = default(long);
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name. IndexMeta is the only meta with
        /// Naming access.
        /// </summary>
        private ushort index = default(ushort);
        /// <summary>
        /// uint, so negative or larger-than-32-bit attribute text fails conversion on load and goes
        /// to xtraProperty.
        /// </summary>
        private uint lastCollOffset = default(uint);
        /// <summary>
        /// Timestamp kept as text, not parsed into a date type. The ModTsMeta pattern and its
        /// defaultValue/never entries are not applied when this field is loaded.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Start of the multicast group, which has the same nine-field layout as the drop and flood
        /// groups.
        /// </summary>
        private ulong multicastAvg = default(ulong);
        private ulong multicastCum = default(ulong);
        private ulong multicastMax = default(ulong);
        private ulong multicastMin = default(ulong);
        private ulong multicastPer = default(ulong);
        private double multicastRate = default(double);
        private ushort multicastSpct = default(ushort);
        private string multicastThr;
        private long multicastTr = default(long);
        /// <summary>
        /// The two interval bounds are plain strings copied from XML as they are, and they are
        /// never converted or compared in this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Start of the unicast group, the last of the four nine-field groups.
        /// </summary>
        private ulong unicastAvg = default(ulong);
        private ulong unicastCum = default(ulong);
        private ulong unicastMax = default(ulong);
        private ulong unicastMin = default(ulong);
        private ulong unicastPer = default(ulong);
        private double unicastRate = default(double);
        private ushort unicastSpct = default(ushort);
        private string unicastThr;
        private long unicastTr = default(long);

        /// <summary>
        /// MarkDirty assigns this value to the inherited dirtyMask0 as a whole, setting the low
        /// four bits (15 is binary 1111) at once rather than OR-ing in single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same single privilege, admin, as the list passed to Meta. The two are separate
        /// arrays, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin"
        };

        /// <summary>
        /// Argument order used by every meta below: Pascal-case property name, XML attribute name,
        /// CLR type, version constant, access type, two slots left null here, a pattern slot (null
        /// when unrestricted), a list slot and a one-entry range list. The typeof here matches the
        /// XmlConvert parser that LoadFromXml uses for the same attribute.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// DnMeta and RnMeta are the only metas that fill the two slots after the access type,
        /// passing 0 and 256. The dn and rn values themselves live in inherited fields, not in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// The Avg, Cum, Max, Min and Per metas of every group have the same shape: ulong,
        /// ReadOnly, with no pattern and an empty list.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 items
        /// each followed by a comma, then at most one final item without a comma. For example,
        /// maxCrit,avgWarn matches as one repeated item plus the final one. Every part is optional,
        /// so an empty string also matches. The flood, multicast and unicast Thr metas repeat this
        /// exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Declares long, matching the signed XmlConvert.ToInt64 parse used for dropTr.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Same pattern text as DropThrMeta. A change to the allowed threshold names has to be made
        /// in all four Thr metas, because each holds its own copy of the string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Naming access marks index as the key of the relative name. It fills the {index}
        /// placeholder in Meta's format string and is the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Declares uint, the same width as the lastCollOffset field and its XmlConvert.ToUInt32
        /// parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// The timestamp pattern reads: four-digit year, month 01-12, day 00-31, a literal T, hour
        /// 00-23, minutes and seconds 00-59, an optional dot with three digits, and an optional
        /// offset that starts with a plus sign. The overall shape is YYYY-MM-DDTHH:MM:SS.mmm+HH:MM.
        /// ModTsMeta alone fills the list slot, with defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            "defaultValue",
            "never"
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty list slot. RepIntvStartMeta below
        /// is built the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Paired with DnMeta through the 0 and 256 slots. rn is an inherited field that
        /// LoadFromXml can derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified, or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// The last entry of the unicast group and the last meta field. Like the other three Tr
        /// metas, it declares long.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]
        {
        }, new string[]
        {
            @"0-4294967295"
        });

        /// <summary>
        /// Gathers 45 property metas in alphabetical order of property name, the same order
        /// WriteXml uses for attributes. The second argument equals the element name WriteXml uses
        /// by default. The rn format HDl2IngrBytes1year-{index} is the same one MakeRn builds with
        /// string.Format. OutputOnly access and the admin privilege apply to the whole class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist1year", "l2IngrBytesHist1year", "HDl2IngrBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0]
        {
        }, new string[]
        {
            "admin"
        }, new[]
        {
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
            UnicastTrMeta
        });

        /// <summary>
        /// protected internal, so only code in this assembly or in subclasses can read the raw
        /// childAction text.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Plain getter. The value is 0 until LoadFromXml parses a cnt attribute that converts
        /// successfully.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// Getters like this one return the field with no conversion or checks, so callers see
        /// exactly what LoadFromXml parsed, or the default zero.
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
        /// Returns null when the dropThr attribute was absent, or the unvalidated text when it was
        /// present.
        /// </summary>
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Signed, unlike the ulong drop counters, so negative values pass through as they were
        /// read.
        /// </summary>
        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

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
        /// Returns the value MakeRn formats. It is 0 on a fresh instance.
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
        /// Raw timestamp text, or null when the modTs attribute was absent.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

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
        /// Raw text with no parsing. RepIntvStart below behaves the same way.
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
        /// Leaves every field at its default and sets no parent or handle. Values arrive only
        /// through LoadFromXml.
        /// </summary>
        public L2IngrBytesHist1year()
        {
        }

        /// <summary>
        /// Links both ways: it first records pMo as this object's parent, then asks pMo to add this
        /// object among its managed objects.
        /// </summary>
        public L2IngrBytesHist1year(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills from nested
        /// elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 value rather than combining it with
        /// earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name l2IngrBytesHist1year, the same XML name given to Meta. The other
        /// overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "l2IngrBytesHist1year", option);
        }

        /// <summary>
        /// Writes one element: attributes first (only for All), then children through
        /// childWriteXml, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The Dirty option on a clean object returns before WriteStartElement, so no element
            // at all is emitted, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Opens the element under the caller's localName. All attributes below must be written
            // before any child content.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. For Dirty, or any other option, the
            // element carries no attributes, and only the children go through childWriteXml.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture settings, so the text reads back
                // through the XmlConvert parsers in LoadFromXml on any locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written as stored. It is also the input from which an empty rn is derived
                // later in this method.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // A null string field is written as an empty attribute value, so a missing dropThr
                // reloads as an empty string rather than null.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                // The naming value is written like any other attribute. MakeRn is not called while
                // writing.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // Timestamp text goes out unchanged, with no reformatting against the ModTsMeta
                // pattern.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // The same rule applies on output: an empty rn is written as the last path segment
                // of dn. A dn without a slash is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Status is the only ReadWrite property, yet it is also written only under All,
                // like the read-only ones.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Called after the last attribute because XmlWriter rejects attributes once element
            // content has started. It is called before WriteEndElement so the children nest inside
            // this element.
            this.childWriteXml(w, option);
            // Closes the element begun with WriteStartElement. For an element with no attributes
            // and no children, the writer may emit it in self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields, then reads nested elements into new child
        /// objects until this element's end tag. The same handle is passed to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is true
            // only while the reader is on the element node itself and returns false once it is on
            // an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, so it is already in place when child objects
            // are created and loaded with the same handle.
            this.SetHandle(Acihandle);
            // Visits each attribute once. The reader stays on the last attribute when the loop
            // ends, and the Read loop below moves on from there.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so a bad value affects only that
                // attribute and the loop goes on to the next one.
                try
                {
                    // Matching is case-sensitive and by exact name. An attribute spelled
                    // differently falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "cnt":
                            // Example: cnt="70000" exceeds the ushort maximum of 65535, so
                            // ToUInt16 throws. The catch then stores xtraProperty under the key
                            // built from cnt with the text 70000, and cnt keeps its previous
                            // value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "dn":
                            // dn must come before rn in the attribute order for the rn fallback
                            // below to use this element's dn.
                            this.dn = r.Value;
                            continue;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "dropRate":
                            // Besides decimal and exponent forms, this accepts INF, -INF and NaN.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "dropThr":
                            this.dropThr = r.Value;
                            continue;
                        case "dropTr":
                            // Signed 64-bit parse, so a leading minus sign is valid here, while it
                            // fails for the ulong fields.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "floodThr":
                            this.floodThr = r.Value;
                            continue;
                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        case "index":
                            // Only values 0 to 65535 convert. Anything else leaves index
                            // unchanged, so MakeRn would then still use the old value.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "modTs":
                            // Copied as text with no check against the ModTsMeta pattern.
                            this.modTs = r.Value;
                            continue;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            continue;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            continue;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            continue;
                        case "rn":
                            // An empty rn attribute takes dn with everything up to its last slash
                            // removed. Slashes inside square brackets do not count, because the
                            // balancing group d tracks bracket depth and the conditional fails
                            // while it is nonzero. Example: dn uni/tn-a/ap-[x/y] gives rn
                            // ap-[x/y]. The fallback reads whatever dn holds at this point, so if
                            // rn precedes dn in the attribute order, a fresh object keeps the
                            // empty rn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", @"") : r.Value;
                            continue;
                        case "status":
                            // Stored as raw text. The StatusMeta pattern is not applied when it is
                            // loaded.
                            this.status = r.Value;
                            continue;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            continue;
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        default:
                            // Unknown attributes are kept under the name passed through
                            // Utils.FirstCharUpper. If Add throws for any reason, the catch below
                            // stores the same value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch
                {
                    // Reached when a conversion or the default-branch Add throws. The indexer
                    // overwrites any existing entry, and the typed field keeps whatever it held
                    // before, since the assignment never ran.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // Self-closing element: there are no children and no end tag to read, so reading
            // further would consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each Read advances through this element's content. Errors from child creation or
            // child loading are outside the try above and propagate to the caller.
            while (r.Read())
            {
                // Returns at the first end tag reached at this level. Nested end tags are not seen
                // here as long as each child's LoadFromXml reads through its own end tag, as this
                // method does for itself.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes inside the element are skipped. Only elements
                // become children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name decides which class ClassFactory creates, so nested elements of
                // any registered class can appear under this one.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it is loaded, so it is kept even if
                // its own LoadFromXml throws partway through.
                this.child.Add(aciBase);
                // The child reads from the same reader starting at its own element node and
                // receives the same handle this object got.
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone. Dn is not consulted.
        /// </summary>
        public override string MakeRn()
        {
            // Example: index 12 gives HDl2IngrBytes1year-12. A fresh instance, with index 0, gives
            // HDl2IngrBytes1year-0.
            return string.Format("HDl2IngrBytes1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the constant text None. string.Format with no placeholders returns its format
        /// string unchanged, and no field of this object is read.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
