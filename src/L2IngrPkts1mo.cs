/*
 * Models a read-only statistics record made of four parallel families of twelve counters (drop,
 * flood, multicast, unicast), plus a few timestamps and bookkeeping values, and moves it to and
 * from XML. The static meta objects describe each property's XML name, CLR type, access and value
 * pattern, and Meta gathers them all for the class. LoadFromXml expects the reader on this
 * element's start tag: it copies each attribute into its field, parks unparsable or unknown
 * attributes in an inherited extra-property bag, and then builds child objects recursively.
 * WriteXml writes the same attribute names back, but only when the option is All.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every counter field is set only by LoadFromXml and read only through get-only properties, so
    /// a loaded object cannot be changed through its public members. The two-argument WriteXml
    /// controls output, and MarkDirty controls whether the Dirty option writes anything at all. The
    /// dn, rn and status values that are read and written here are inherited members.
    /// </summary>
    public class L2IngrPkts1mo : ManagedObject {
        /// <summary>
        /// Kept as the raw attribute text. It has no meta entry in Meta, yet WriteXml still writes
        /// it under the All option.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read with XmlConvert.ToUInt16, so only 0 to 65535 fits. A value such as 70000 overflows,
        /// the catch in LoadFromXml sends it to the extra-property bag, and this field keeps its
        /// earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of the drop family's twelve fields. The flood, multicast and unicast families
        /// below repeat the same twelve suffixes with the same types, and their LoadFromXml and
        /// WriteXml cases follow the same order, so a change to one family's shape should be made
        /// to all four.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// Stored as a ushort and widened to uint when it is written. Parsing still goes through
        /// ToUInt16, so any text above 65535 ends up in the extra-property bag instead.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Unparsed text. DropThrMeta's pattern describes it as a comma-separated list of threshold
        /// names, but LoadFromXml assigns the attribute without checking it against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the other counters, so it is parsed with ToInt64 and can hold a negative
        /// value such as -5 without the load failing.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// Unsigned, although it sits beside the signed dropTr. A negative text value for this
        /// attribute fails in ToUInt64 and goes to the extra-property bag.
        /// </summary>
        private ulong dropTrBase;
        /// <summary>
        /// Flood family. It has the same twelve shapes and types as the drop family above.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Read with ToUInt32 and written unchanged. Its value must stay between 0 and 4294967295
        /// or the load diverts it to the extra-property bag.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw timestamp text. ModTsMeta pairs its timestamp pattern with two named
        /// values, so text that is not a timestamp can also appear here.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast family, the third copy of the twelve-field layout.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds are plain strings taken verbatim from the XML. Nothing here checks
        /// that the start comes before the end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast family, the last copy of the twelve-field layout.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Binary 1111. MarkDirty stores this mask, setting the four low bits of the inherited
        /// dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// A single privilege name. The same name is also passed directly to the class meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        #region 'Meta'
        /// <summary>
        /// Argument layout shared by every property meta: C# name, XML attribute name, CLR type,
        /// version, access type, two optional numbers, an optional pattern, a list of named values
        /// and a range list. The two numbers are null here and are set only on the dn and rn metas.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        // dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Each drop counter meta differs only in its names and type. All of them are read-only and
        /// carry no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows zero to 57 "name," groups followed by one optional name. That makes
        /// up to 58 entries, the same as the number of alternatives, though the pattern does not
        /// forbid repeats. For example "maxCrit,avgWarn" matches as one group plus a final name, a
        /// trailing comma as in "maxCrit," also matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as long, matching the signed dropTr field and the ToInt64 parsing.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-list pattern as DropThrMeta. The multicast and unicast threshold metas
        /// repeat it, so a change to the allowed names must be made in all four places.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as uint, matching the ToUInt32 parsing of lastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// hours from 00 to 23, minutes and seconds from 00 to 59, then optional three-digit
        /// fractions and an optional offset that accepts only a plus sign. The named values
        /// "defaultValue" and "never" sit beside the pattern for this property only.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Third copy of the threshold-list pattern, this one for the multicast family.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the timestamp pattern from ModTsMeta but list no named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Like DnMeta, this is a string with the numbers 0 and 256 in the positions other metas
        /// leave null. The StatusMeta after it is the only ReadWrite property. Its pattern allows
        /// up to three comma-joined words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The unicast metas mirror the drop, flood and multicast metas entry for entry.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Fourth copy of the threshold-list pattern.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class-level meta is marked OutputOnly, names "admin" as its privilege, and lists all
        /// 56 property metas declared above in alphabetical order, including dn, rn and status,
        /// which are stored in inherited members.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts1mo", "l2IngrPkts1mo", "CDl2IngrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin"}, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DropAvgMeta,
            DropBaseMeta,
            DropCumMeta,
            DropLastMeta,
            DropMaxMeta,
            DropMinMeta,
            DropPerMeta,
            DropRateMeta,
            DropSpctMeta,
            DropThrMeta,
            DropTrMeta,
            DropTrBaseMeta,
            FloodAvgMeta,
            FloodBaseMeta,
            FloodCumMeta,
            FloodLastMeta,
            FloodMaxMeta,
            FloodMinMeta,
            FloodPerMeta,
            FloodRateMeta,
            FloodSpctMeta,
            FloodThrMeta,
            FloodTrMeta,
            FloodTrBaseMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            MulticastAvgMeta,
            MulticastBaseMeta,
            MulticastCumMeta,
            MulticastLastMeta,
            MulticastMaxMeta,
            MulticastMinMeta,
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
            UnicastAvgMeta,
            UnicastBaseMeta,
            UnicastCumMeta,
            UnicastLastMeta,
            UnicastMaxMeta,
            UnicastMinMeta,
            UnicastPerMeta,
            UnicastRateMeta,
            UnicastSpctMeta,
            UnicastThrMeta,
            UnicastTrMeta,
            UnicastTrBaseMeta});
        #endregion
        
        #region 'Constructor'
        
        /// <summary>
        /// Leaves every counter at zero and every string at null. LoadFromXml is what fills the
        /// object.
        /// </summary>
        public L2IngrPkts1mo() {
        }
        
        /// <summary>
        /// Attaches the new object to an existing parent. pMo must not be null, because it is
        /// dereferenced at once.
        /// </summary>
        public L2IngrPkts1mo(ManagedObject pMo) {
            // The parent link is set before the object joins the parent's child list, so the
            // object already points at its parent by the time it is added.
            this.SetParentManagedObject(pMo);
            // Registers this object with the parent, which is the step that lets the parent find
            // and write it as a child.
            pMo.AddManagedObject(this);
        }
        
        #endregion
        
        /// <summary>
        /// Marks the object as changed so that WriteXml with the Dirty option does not return
        /// before writing.
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so any other bits in the inherited mask are cleared and
            // only the four low bits remain set.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only member not public. Code outside the assembly and outside derived types cannot read
        /// it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// Each getter below returns its field as last set by LoadFromXml, or the type default if
        /// that attribute was never read or failed to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        
        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }
        
        public ulong DropBase {
            get {
                return dropBase;
            }
        }
        
        public ulong DropCum {
            get {
                return dropCum;
            }
        }
        
        public ulong DropLast {
            get {
                return dropLast;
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
        /// Returns the threshold list exactly as received, commas included. Callers must split it
        /// themselves.
        /// </summary>
        public string DropThr {
            get {
                return dropThr;
            }
        }
        
        /// <summary>
        /// Can be negative, unlike the unsigned counters around it.
        /// </summary>
        public long DropTr {
            get {
                return dropTr;
            }
        }
        
        public ulong DropTrBase {
            get {
                return dropTrBase;
            }
        }
        
        public ulong FloodAvg {
            get {
                return floodAvg;
            }
        }
        
        public ulong FloodBase {
            get {
                return floodBase;
            }
        }
        
        public ulong FloodCum {
            get {
                return floodCum;
            }
        }
        
        public ulong FloodLast {
            get {
                return floodLast;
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
        
        public ulong FloodTrBase {
            get {
                return floodTrBase;
            }
        }
        
        /// <summary>
        /// Unsigned 32-bit, so it cannot go below zero.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// Returns null if the modTs attribute was absent during loading.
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
        
        public ulong MulticastBase {
            get {
                return multicastBase;
            }
        }
        
        public ulong MulticastCum {
            get {
                return multicastCum;
            }
        }
        
        public ulong MulticastLast {
            get {
                return multicastLast;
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
        
        public ulong MulticastTrBase {
            get {
                return multicastTrBase;
            }
        }
        
        /// <summary>
        /// Returns the raw interval text. The getter does no date parsing.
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
        
        /// <summary>
        /// The unicast getters follow the same pattern as the other three families.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return unicastAvg;
            }
        }
        
        public ulong UnicastBase {
            get {
                return unicastBase;
            }
        }
        
        public ulong UnicastCum {
            get {
                return unicastCum;
            }
        }
        
        public ulong UnicastLast {
            get {
                return unicastLast;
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
        
        public long UnicastTr {
            get {
                return unicastTr;
            }
        }
        
        public ulong UnicastTrBase {
            get {
                return unicastTrBase;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent. The
        /// parent-taking constructor, by contrast, sets the parent link as well.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses "l2IngrPkts1mo" as the element name, the same XML name that Meta carries, and
        /// passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "l2IngrPkts1mo", option);
        }

        /// <summary>
        /// localName lets a caller write the same content under another element name. With the
        /// Dirty option and a clean object nothing is written. Otherwise the start tag is always
        /// written, attributes are added only for All, and then children are written with the same
        /// option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Returns before the start tag, so a clean object in Dirty mode leaves no element
            // behind and its children are not visited either.
            if (option== WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // With the Dirty option, the start tag is written even though the attribute blocks
            // below all require All.
            w.WriteStartElement(localName);
            // Every attribute block repeats this same All check, so under any other option the
            // element carries no attributes. The order of the blocks decides the attribute order
            // in the output.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                // The ushort is widened to uint before formatting. The text is the same decimal
                // number, for example 42 becomes "42".
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint)this.cnt));
            }
            if (WriteXmlOption.All == option) {
                // dn is written before rn. This order matters when the output is read back,
                // because LoadFromXml derives an empty rn from a dn it has already read.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (WriteXmlOption.All == option) {
                // Widened to uint like cnt. The XML text matches what ToUInt16 reads back.
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((uint)this.dropSpct));
            }
            if (WriteXmlOption.All == option) {
                // The threshold string is written as held, with no check against DropThrMeta's
                // pattern.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (WriteXmlOption.All == option) {
                // Signed formatting, so a negative value such as -5 is written as "-5".
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)this.floodSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                // Written as the raw text loaded earlier. No timestamp formatting happens here.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)this.multicastSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }
            if (WriteXmlOption.All == option) {
                // End is written before start. Both are copied verbatim from the fields.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty and dn is not, rn is rebuilt from dn. The pattern tracks
                // bracket depth with a balancing group and matches greedily up to the last '/'
                // found outside brackets, then removes that prefix. For dn "a/b/c[d/e]" it removes
                // "a/b/" and gives "c[d/e]". If dn has no '/' outside brackets, nothing matches
                // and rn becomes the whole dn. A non-empty rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                // status is the one ReadWrite property, but it is still written only under the All
                // option.
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)this.unicastSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written inside this element, after all attributes, with the same
            // option, so Dirty filtering applies to each child as well.
            this.childWriteXml(w, option);
            // Closes the element opened at the start. Every path that gets past the early return
            // writes exactly one start tag and one end tag.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be on this element's start tag. The method reads every attribute, then
        /// creates, attaches and loads each child element, and returns with the reader on this
        /// element's end tag. For an empty element it returns with the reader still on the last
        /// attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, so the self-closing form could no longer be detected.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing. The same handle is also passed to every
            // child at the bottom of this method.
            this.SetHandle(Acihandle);
            // The first call moves from the element to its first attribute, and the loop ends when
            // none remain. The reader is then left on the last attribute, and the Read calls below
            // continue from there into the element's content.
            while(r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // rest of the attributes from loading.
                try {
                    // Matching is case-sensitive on the XML attribute name. A differently cased
                    // name such as "Cnt" falls to the default branch.
                    switch(r.Name) {


                        // Strings are assigned directly, so an empty attribute gives an empty
                        // string, not null.
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // ToUInt16 rejects text that is not a number and values above 65535.
                            // Either case throws into the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn has to be set before the rn case runs if an empty rn is to be
                            // derived from it. That depends on dn coming earlier in the XML, as
                            // WriteXml arranges.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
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
                            // Invariant-culture parsing, so "1.5" is accepted but a comma decimal
                            // such as "1,5" throws and goes to the extra-property bag.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dropThr":
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            // One of the four signed trend parses. Text such as "-3" loads here,
                            // while the same text would fail in the unsigned TrBase case.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodBase":
                            this.floodBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodLast":
                            this.floodLast = XmlConvert.ToUInt64(r.Value);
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

                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            // ToUInt32 allows values up to 4294967295.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            // No pattern check is made here. A named value is stored exactly like
                            // a timestamp.
                            this.modTs = r.Value;
                            break;

                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastBase":
                            this.multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastLast":
                            this.multicastLast = XmlConvert.ToUInt64(r.Value);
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

                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // An empty rn is replaced by dn with its prefix removed, using the
                            // same bracket-aware pattern as WriteXml. If dn has not been read yet
                            // or is empty, rn stays as the empty attribute text. A non-empty rn is
                            // kept verbatim.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            // Stored without checking it against StatusMeta's pattern.
                            this.status = r.Value;
                            break;

                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value);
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

                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        // Unknown attribute names are kept rather than dropped. Their first
                        // character is upper-cased to build the key, so "fooBar" is stored as
                        // "FooBar".
                        default:
                            // Uses Add, so if this call throws, for example on a repeated key, the
                            // catch below stores the value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception) {
                    // Both parse failures and a failing Add end here. The raw text is stored under
                    // the name with its first character upper-cased, and an earlier entry under
                    // that key is overwritten. The field being parsed keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    // Moves on to the next attribute. A bad value never stops the load.
                    continue;
                }
            }
            // A self-closing element has no content and no end-tag node, so reading on would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // Walks the element's content one node at a time until this element's end tag is
            // reached.
            while(r.Read()) {
                // Because each child's load consumes its own end tag, the first end tag seen at
                // this level belongs to this element. This relies on each child's LoadFromXml
                // leaving the reader on its own end tag, as this method does.
                if (XmlNodeType.EndElement == r.NodeType) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // The child's type is chosen from the element name alone through the factory.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list even if its own
                // loading is partial.
                this.child.Add(child);
                // Recurses with the same handle. When this returns, the reader is on the child's
                // end tag, or on its last attribute if the child was self-closing, and the next
                // Read moves past it.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Formats MakePDn's result alone, so the value returned is the same string MakePDn gives,
        /// "None".
        /// </summary>
        public string MakeDn() {
            // The "{0}" format simply copies the parent string, with nothing appended.
            return (string.Format("{0}", MakePDn()));
        }
        
        /// <summary>
        /// Always returns the fixed text "None", whatever the object's fields or parent hold.
        /// </summary>
        public string MakePDn() {
            // string.Format with no arguments returns the format text unchanged.
            return (string.Format("None"));
        }
        
    }
    
}
