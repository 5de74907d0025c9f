/*
 * Holds one record of counters that is read from and written to XML. Its fields fall into four
 * parallel groups named drop, flood, multicast and unicast, plus a few shared values such as cnt,
 * nodeId and the interval strings. LoadFromXml is the only code here that fills the private
 * fields: it walks the element's attributes, converts each known one with XmlConvert and parks
 * unknown or unconvertible ones in xtraProperty, then creates and loads each child element through
 * ClassFactory. WriteXml emits the same attributes in the same alphabetical order when asked for
 * everything, followed by the children. The static meta fields describe each attribute's type,
 * access and accepted text, and MakeRn rebuilds the naming string from nodeId.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// L2ingrbytes params
    /// Managed Object
    /// </summary>
    /// <remarks>
    /// <para>Added in 1.0(2j) release.</para>
    /// <para> A class representing the managed object named l2IngrBytesPart1year.</para>
    /// </remarks>
    public class L2IngrBytesPart1year : ManagedObject {
        
        /// <summary>
        /// Raw childAction attribute text. It has no AciPropertyMeta entry in Meta, yet LoadFromXml
        /// reads it and WriteXml writes it back under option All.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Set only by LoadFromXml through XmlConvert.ToUInt16, so text outside 0 to 65535 throws
        /// there and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// First of twelve drop fields (Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr,
        /// TrBase). The flood, multicast and unicast groups below repeat the same twelve suffixes
        /// with the same C# types, so a change to one group's handling has to be mirrored in the
        /// fields, getters, metas, WriteXml and LoadFromXml of the other three to keep them
        /// parallel.
        /// </summary>
        private ulong dropAvg;
        
        private ulong dropBase;
        
        private ulong dropCum;
        
        private ulong dropLast;
        
        private ulong dropMax;
        
        private ulong dropMin;
        
        private ulong dropPer;
        
        /// <summary>
        /// The only floating-point member of each group. WriteXml and LoadFromXml pass it through
        /// XmlConvert, which uses invariant formatting rather than the current culture, so the
        /// decimal point survives round trips on any locale.
        /// </summary>
        private double dropRate;
        
        /// <summary>
        /// A ushort like cnt, parsed with ToUInt16, so the values it can take are 0 to 65535.
        /// </summary>
        private ushort dropSpct;
        
        /// <summary>
        /// Kept as the raw attribute string. DropThrMeta gives the pattern this text is described
        /// by, but the shown load and write code stores and emits it without applying that pattern.
        /// </summary>
        private string dropThr;
        
        /// <summary>
        /// Signed, unlike the ulong fields beside it, so it can hold negative values; LoadFromXml
        /// parses it with XmlConvert.ToInt64.
        /// </summary>
        private long dropTr;
        
        private ulong dropTrBase;
        
        /// <summary>
        /// Flood group: the same twelve suffixes and the same C# types as the drop group, read and
        /// written by parallel code in LoadFromXml and WriteXml.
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
        /// A uint parsed with ToUInt32, so the values it can take are 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Raw timestamp text. ModTsMeta describes its form and also names two non-timestamp values
        /// it may hold.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Multicast group, laid out like the drop and flood groups.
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
        /// The naming value. MakeRn formats it into the relative name, and NodeIdMeta marks it with
        /// AccessType.Naming. It stays 0 until an attribute sets it, so MakeRn on a fresh object
        /// yields the suffix 0.
        /// </summary>
        private uint nodeId;
        
        /// <summary>
        /// Raw text of the interval end. RepIntvEndMeta describes its timestamp form and, unlike
        /// ModTsMeta, lists no extra named values.
        /// </summary>
        private string repIntvEnd;
        
        /// <summary>
        /// Interval start text, stored and returned as given; no code here compares it with
        /// repIntvEnd or checks their order.
        /// </summary>
        private string repIntvStart;
        
        /// <summary>
        /// Unicast group, the last of the four, laid out exactly like the drop fields.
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
        /// All four low bits are set (15 is binary 1111). MarkDirty assigns this whole value to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15U;
        
        /// <summary>
        /// Public and mutable. It holds the same single entry as the privilege array passed to
        /// Meta, but as a separate array instance, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// Each property meta takes the C# property name, the XML attribute name, the CLR type, the
        /// version constant and an access type. Every entry in this class ends with the same
        /// one-element array holding the text "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where every other
        /// entry passes null. Both back inherited string fields rather than fields declared here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Counter metas like this one pass null as the pattern, so only the declared type says
        /// what text they carry.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Typed as double to match the dropRate field. For each property, the type given here, the
        /// field type and the XmlConvert method used in LoadFromXml line up.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows zero to 57 names each followed by a comma, then at most one more
        /// name, all drawn from one fixed list. "maxHigh", "avgLow,rateCrit" and the empty string
        /// therefore all fit it. The same pattern is repeated verbatim in FloodThrMeta,
        /// MulticastThrMeta and UnicastThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared long to match the signed dropTr field.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern reads a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour 00
        /// to 23, and minutes and seconds 00 to 59. These are followed by optional three-digit
        /// milliseconds and an optional plus-sign offset of two two-digit fields. The array holding
        /// "defaultValue" and "never" lists named values besides timestamps; ModTs is the only
        /// entry here that has any.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",  "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same threshold pattern again, shared with the drop, flood and unicast metas.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only meta marked AccessType.Naming. Its value is the one MakeRn substitutes into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty array of named extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// A second string meta with 0 and 256, like DnMeta. WriteXml and LoadFromXml may derive
        /// this value from dn rather than take it as given.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. The pattern describes up to three of created, modified and
        /// deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Class-level description with these parts: the XML element name, the relative-name
        /// template with {nodeId} (the same form MakeRn fills in), the version constant,
        /// AccessType.OutputOnly, an empty array, the privilege array, and every property meta
        /// declared above, 57 of them in alphabetical order. A meta declared above but left out of
        /// this list would not be reachable through Meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1year", "l2IngrBytesPart1year", "CDl2IngrBytesPart1year-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public L2IngrBytesPart1year() {
        }
        
        /// <summary>
        /// Builds the object already attached to pMo. The parent link is set first, then the object
        /// registers itself with pMo. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public L2IngrBytesPart1year(ManagedObject pMo) {
            // The parent link is set before the call below, so it is already in place when
            // pMo.AddManagedObject receives this object.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Flags the object as changed by overwriting dirtyMask0 with FLD_MASK0, so any bits set
        /// outside those four are cleared rather than kept.
        /// </summary>
        public override void MarkDirty() {
            // This is an assignment rather than a bitwise OR, so the result is 15 whatever
            // dirtyMask0 held before.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only here; the only writer in this class is the childAction case of LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                // Returns null until a childAction attribute has been loaded.
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every public property in this class, a getter only. Values change only through
        /// LoadFromXml, so an object built by hand reports zeros and nulls.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Counter getter; it returns zero until LoadFromXml sees a dropAvg attribute that
        /// converts.
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }

        /// <summary>
        /// LoadFromXml fills this with ToUInt64, which throws on negative or non-numeric text; in
        /// that case the getter keeps returning the earlier value.
        /// </summary>
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }

        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }

        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        /// <summary>
        /// After a failed conversion this still returns the earlier value, while the raw text sits
        /// in xtraProperty under the key made from "dropRate".
        /// </summary>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Returns the unparsed comma-separated text exactly as loaded.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Signed getter; the only member of the drop group that can be negative.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }

        /// <summary>
        /// Flood getters mirror the drop getters one for one.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }

        public ulong FloodBase {
            get {
                return this.floodBase;
            }
        }

        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        public ulong FloodLast {
            get {
                return this.floodLast;
            }
        }

        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }

        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }

        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }

        /// <summary>
        /// Returns 0 until a lastCollOffset attribute converts.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the timestamp or named value exactly as it appeared in the attribute, with no
        /// date parsing.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Multicast getters mirror the drop getters one for one.
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }

        public ulong MulticastBase {
            get {
                return this.multicastBase;
            }
        }

        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        public ulong MulticastLast {
            get {
                return this.multicastLast;
            }
        }

        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
            }
        }

        /// <summary>
        /// There is no setter, so MakeRn reflects whatever LoadFromXml last stored here.
        /// </summary>
        public uint NodeId {
            get {
                return this.nodeId;
            }
        }

        /// <summary>
        /// Returns the raw end text; nothing in this class parses it into a date.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Unicast getters mirror the drop getters one for one.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        /// <summary>
        /// Signed, like DropTr, FloodTr and MulticastTr.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }

        /// <exclude/>
        public void AddChild(ManagedObject mo) {
            // Casts the argument to AciBase before adding it to child, so a ManagedObject that is
            // not an AciBase throws InvalidCastException and nothing is added. Unlike the
            // constructor that takes a parent, this sets no parent link.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Convenience overload that uses the element name "l2IngrBytesPart1year", the same name
        /// given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates everything, including the Dirty check, to the three-argument overload.
            WriteXml(w, "l2IngrBytesPart1year", option);
        }

        /// <summary>
        /// Writes one element named localName. Attributes are written only with option All; every
        /// other option writes at most the bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object whose IsDirty reports false writes nothing at all: no element
            // and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Attributes must follow this call and precede childWriteXml, because XmlWriter
            // accepts attributes only before an element's content.
            w.WriteStartElement(localName);
            // Each attribute is guarded separately by the same test. With option All, every
            // attribute below is written, in alphabetical order matching the cases of the
            // LoadFromXml switch.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numeric values go through XmlConvert.ToString, which writes culture-independent
                // text that the matching XmlConvert parser in LoadFromXml reads back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn, so when this output is loaded again, dn is already set
                // by the time the rn case runs and can be used for derivation.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // ulong counters come out as plain decimal digits with no group separators, for
                // example 1234567.
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // String values such as this threshold list are written exactly as stored.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // modTs may hold a named value instead of a timestamp; either way it is written as
                // stored.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                // nodeId is written as a plain attribute even though MakeRn also encodes it in the
                // relative name.
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is not, the regex deletes everything up to the
                // last slash that lies outside square brackets, leaving the final dn segment.
                // Balancing groups push d on each open bracket and pop it on each close, and
                // (?(d)(?!)) rejects a slash while a bracket is still open. Example: dn
                // "a/b-[x/y]/CDl2IngrBytesPart1year-5" gives "CDl2IngrBytesPart1year-5". A dn with
                // no such slash is returned unchanged; when both are empty, rn is written as it
                // is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status comes from the inherited field and is written without applying
                // StatusMeta's pattern.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children follow all attributes, and the same option value is passed on to
            // childWriteXml.
            this.childWriteXml(w, option);
            // Closes the element opened above; the Dirty early return skips both the opening and
            // this closing call, so the output stays balanced.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on. Unless that element is empty, it
        /// then reads child elements until the matching end tag. Acihandle is stored with SetHandle
        /// and handed to each child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement returns false, so reading it later would always go on to load
            // children, even of an empty element.
            bool skipParentRead = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is passed unchanged to every
            // child.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn: its derivation can
            // use dn only if the dn attribute came earlier.
            while (r.MoveToNextAttribute()) {
                // Every conversion is inside the try. A value that will not parse, for example
                // cnt="70000" overflowing ToUInt16, goes to the catch, which stores "70000" in
                // xtraProperty under the key Utils.FirstCharUpper makes from "cnt". Loading then
                // continues with the next attribute.
                try {
                    // Matching is exact and case-sensitive, so an attribute spelled "Cnt" or "CNT"
                    // falls to the default case.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws OverflowException above 65535 and FormatException on
                            // non-numeric text; both reach the catch.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is stored raw; the rn case below reads it.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            // ToUInt64 accepts 0 to 18446744073709551615; a larger value or a
                            // minus sign goes to the catch.
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            // Threshold text is stored without applying DropThrMeta's pattern.
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // ToInt64 accepts a leading minus sign, unlike the ToUInt64 calls for
                            // the neighbouring counters, which throw on negative text.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Stored as raw text; ModTsMeta's timestamp pattern is not applied
                            // here.
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "nodeId":
                            // Setting nodeId here is what changes the result of MakeRn.
                            this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // If the attribute is empty and dn is already known, rn becomes the
                            // last dn segment, using the same regex as WriteXml; otherwise the
                            // attribute value is kept even when it is empty. When rn is read
                            // before dn and dn is still null or empty, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is stored as raw text in the inherited field; StatusMeta's
                            // pattern is not applied here.
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept as strings rather than dropped. If
                            // this Add throws, the catch writes the same key and value through the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The typed field keeps whatever it held before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <l2IngrBytesPart1year ... /> has no children and no end
            // tag, so the method must return here. Reading on would treat the following sibling
            // nodes as children until the parent's end tag.
            if (skipParentRead) {
                return;
            }
            // Reading Children
            while (r.Read()) {
                // Assuming each child's LoadFromXml stops on its own end tag, as this one does,
                // the first end element seen here belongs to this element. The loop also stops
                // when Read reaches the end of input.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the object type from the element name. The result is cast to
                // AciBase, so a factory result that is not an AciBase throws InvalidCastException.
                AciBase _tmp_obj_1434 = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added before it loads, so it stays in child even if its own loading
                // throws partway through.
                this.child.Add(_tmp_obj_1434);
                // The reader and handle are passed down, so the child consumes its own subtree and
                // leaves the reader on its end tag or empty element for the loop above.
                _tmp_obj_1434.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name in the same form as Meta's template. For example, nodeId 5
        /// gives "CDl2IngrBytesPart1year-5".
        /// </summary>
        public override string MakeRn() {
            // uint.ToString gives plain decimal digits with no padding, so nodeId 42 gives
            // "CDl2IngrBytesPart1year-42" and a fresh object gives "CDl2IngrBytesPart1year-0".
            return string.Format("CDl2IngrBytesPart1year-{0}", this.nodeId.ToString());
        }
        
        /// <summary>
        /// Takes no input and does not read the object's state.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns its format text, so this always yields the
            // literal "None", whatever dn holds.
            return string.Format( "None");
            
        }
    }
}
