/*
 * Holds one read-only statistics record made of four parallel counter families named drop, flood,
 * multicast and unicast, each with avg, cum, max, min, per, rate, spct, thr and tr values, plus
 * the naming values index and nodeId and the report interval bounds. The static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta, together with the rn template that
 * MakeRn fills in. Values come in only through LoadFromXml, which copies XML attributes into the
 * private fields, sends unknown or unconvertible attributes to xtraProperty, and then builds child
 * objects through ClassFactory. WriteXml writes the same attribute names back out ahead of the
 * children, so a loaded record can be written again in the same shape. The public properties only
 * read the fields, so callers see whatever the last load put there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class L2IngrPktsPartHist1mo : ManagedObject {
        // ####### Class Declaration Starts ################//
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, the field's
        /// CLR type and an access kind. The types here match the private fields and the XmlConvert
        /// calls in LoadFromXml; for example, cnt is a ushort read with ToUInt16. Changing a
        /// field's type means changing its meta, its XmlConvert call and its getter together.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Within each family the Avg, Cum, Max, Min and Per values are ulongs read with ToUInt64.
        /// Text such as "-1" throws during conversion and ends up in the catch of LoadFromXml
        /// instead of loading.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern on each Thr property accepts a comma-separated list of threshold words: up
        /// to 57 words that are each followed by a comma, then at most one word without a comma.
        /// For example, "avgMajor,rateHigh" matches as one comma-ended word followed by one final
        /// word.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the other counters in the family, Tr values are signed longs read with ToInt64,
        /// so a negative value such as -4 loads instead of failing conversion.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IndexMeta and NodeIdMeta are the only properties marked Naming. They are the two values
        /// substituted into the rn template of Meta and formatted by MakeRn, so changing the type
        /// of either one changes how names are built.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to
        /// 31, a T, hours from 00 to 23, and minutes and seconds from 00 to 59. These may be
        /// followed by an optional dot with exactly three fraction digits and an optional offset
        /// made of a plus sign and two two-digit parts. Of the three timestamp metas, only ModTs
        /// also lists the words defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// nodeId is a uint but index is a ushort, so in LoadFromXml an index above 65535 fails
        /// conversion, while the same text for nodeId loads.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern takes up to three of created,
        /// modified and deleted joined by commas, for example "created,modified". The backing field
        /// is inherited, and WriteXml writes it back as it was loaded.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Meta ties the class name and the XML element name to the rn template, marks the object
        /// OutputOnly and lists the property metas in alphabetical order of attribute name.
        /// childAction is read and written by the XML methods but has no entry in this list. The
        /// placeholders {index} and {nodeId} in the template appear in the same order as the format
        /// arguments in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1mo", "l2IngrPktsPartHist1mo", "HDl2IngrPktsPart1mo-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        // ####### Class Declaration Ends ################//
        private string childAction;
        /// <summary>
        /// The private fields below are the record's only storage. None of them has a setter, so
        /// each keeps its default of zero or null until LoadFromXml assigns it, and a string field
        /// that no attribute set stays null.
        /// </summary>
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
        /// Fifteen is binary 1111, the four lowest bits. MarkDirty copies this whole value into
        /// dirtyMask0 rather than setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The parameterless constructor leaves every field at its default and is the form a
        /// factory can create before calling LoadFromXml. The second constructor links the new
        /// object in both directions: it records pMo as the parent and then adds itself to pMo, so
        /// pMo must not be null.
        /// </summary>
        public L2IngrPktsPartHist1mo() {}public L2IngrPktsPartHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining bits, so any earlier mask value
        /// is overwritten. When WriteXml runs with the Dirty option, it checks IsDirty first and
        /// writes nothing if that reports false.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is visible only inside the assembly or to derived types, while the
        /// statistics getters are public. Every getter returns its field as last loaded.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Timestamps and interval bounds are kept as the raw strings from XML and are never parsed
        /// into DateTime. Any loaded text, including text that fails the meta pattern, is returned
        /// as it arrived.
        /// </summary>
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public uint NodeId { get { return nodeId; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }

        /// <summary>
        /// Appends mo to the inherited child list, which WriteXml hands to childWriteXml after this
        /// object's attributes. Unlike the constructor that takes a parent, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public  void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        /// <summary>
        /// Uses the fixed element name l2IngrPktsPartHist1mo, which is the same name passed as the
        /// second argument to Meta, and passes the option on unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsPartHist1mo", option);
        }

        /// <summary>
        /// Writes one element whose attributes appear in alphabetical order with childAction first,
        /// then the children, then the closing tag. Every attribute block is guarded by option
        /// being All. With any other option, a dirty object produces only the bare element and
        /// whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The early return comes before WriteStartElement, so under the Dirty option a clean
            // object leaves no element at all in the output, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The start tag must be opened before any WriteAttributeString call, and all
            // attributes must be written before childWriteXml adds nested elements, because
            // XmlWriter accepts attributes only while the start tag is still open.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // childAction and the other string fields are written exactly as loaded; they are
                // not checked against the patterns in their metas here.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString so that the text matches what
                // XmlConvert.ToUInt16 and the other readers in LoadFromXml accept; a cnt of 42 is
                // written as "42".
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }

            if (option == WriteXmlOption.All) {
                // index and nodeId are written as plain attributes as well as being encoded in the
                // rn text, so a reader can take them from either place.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty, the attribute is built from the part of dn after its last
                // slash; the pattern strips everything through the final "/". For example, a dn
                // of "topology/pod-1/HDl2IngrPktsPart1mo-3-node-101" yields
                // "HDl2IngrPktsPart1mo-3-node-101". A dn without any slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // status comes from the inherited field. Like every attribute here, it is skipped
            // under the Dirty option even though its meta is ReadWrite.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }

            // Children are written after all attributes and before the end tag. The option is
            // passed on so that each child applies its own All or Dirty rule.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads every
        /// attribute and then, unless the element is self-closing, reads child elements until it
        /// meets an end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes. Once the reader sits on
            // an attribute node, it no longer reports on the element, and a self-closing tag would
            // then be treated as having content.
            var isEmptyNode = r.IsEmptyElement;
            // The handle is stored before anything else and is passed unchanged to each child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false once the last attribute has been passed, or at
            // once for a tag with no attributes.
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so a bad value does not stop the loop,
                // and the remaining attributes are still read.
                try {
		    switch (r.Name) {
			case "childAction":
				childAction = r.Value;
				break;
			case "cnt":
				cnt = XmlConvert.ToUInt16(r.Value);
				break;
			case "dn":
				// dn is stored in the inherited field. The rn case below uses whatever dn holds
				// when rn is read, so rn is derived from this element's dn only when the dn
				// attribute comes earlier in the tag.
				dn = r.Value;
				break;
			case "dropAvg":
				dropAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropCum":
				dropCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropMax":
				dropMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropMin":
				dropMin = XmlConvert.ToUInt64(r.Value);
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
			case "floodAvg":
				floodAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "floodCum":
				floodCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "floodMax":
				floodMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "floodMin":
				floodMin = XmlConvert.ToUInt64(r.Value);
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
			case "index":
				index = XmlConvert.ToUInt16(r.Value);
				break;
			case "lastCollOffset":
				lastCollOffset = XmlConvert.ToUInt32(r.Value);
				break;
			case "modTs":
				modTs = r.Value;
				break;
			case "multicastAvg":
				multicastAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "multicastCum":
				multicastCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "multicastMax":
				multicastMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "multicastMin":
				multicastMin = XmlConvert.ToUInt64(r.Value);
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
			case "nodeId":
				nodeId = XmlConvert.ToUInt32(r.Value);
				break;
			case "repIntvEnd":
				repIntvEnd = r.Value;
				break;
			case "repIntvStart":
				repIntvStart = r.Value;
				break;
			case "rn":
				// An empty rn attribute is replaced by the tail of dn. The balancing groups count
				// square brackets, so only a slash outside brackets can end the removed prefix. A
				// dn of "a/b-[x/y]" gives "b-[x/y]": the last slash lies inside the brackets, so
				// the pattern falls back to the earlier one. A non-empty rn is kept as given, and
				// an empty rn with an empty dn stays empty.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			case "unicastAvg":
				unicastAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastCum":
				unicastCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastMax":
				unicastMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastMin":
				unicastMin = XmlConvert.ToUInt64(r.Value);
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
               // An attribute with no case here is kept in xtraProperty under its name as returned
               // by Utils.FirstCharUpper, so it survives the load even though no field holds it.
               default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
		    }
                } catch {
                    // Reached when a conversion throws, for example cnt="70000", which overflows
                    // UInt16 in XmlConvert.ToUInt16. The field keeps its previous value, and the
                    // raw text is stored in xtraProperty through the indexer, which assigns rather
                    // than adds. The catch also receives any exception thrown by the Add call in
                    // the default case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would run
            // into the nodes of the next sibling or the parent.
            if (isEmptyNode) {
                return;
            }

            // Each Read moves forward through the element's content. Text, whitespace and comments
            // are skipped by the NodeType check below, so only element nodes become children.
            while (r.Read()) {
                // The loop ends at the first end tag it sees. This relies on each child's
                // LoadFromXml reading through its own content, as this same loop does for a child
                // of this class.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class through ClassFactory, and the result is cast
                // to AciBase. The child is added to the list before it loads, so children keep
                // their document order.
                AciBase m = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(m);
                // The child continues from its own start element with the same reader and handle,
                // so the child's attributes go to that child's fields and not to this object's
                // xtraProperty.
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the two naming values in template order: index 3 and
        /// nodeId 101 give "HDl2IngrPktsPart1mo-3-node-101". The result does not read the rn or dn
        /// fields, so it can differ from a stored rn that was loaded or derived from dn.
        /// </summary>
        public override string MakeRn() { // Naming Property List:[index, nodeId]
            return string.Format("HDl2IngrPktsPart1mo-{0}-node-{1}", index.ToString(), nodeId.ToString()); // Naming Property List:[index, nodeId]
        }
        // Get Parent's Dn(using sm template)
        public string MakePDn() {
            return string.Format("None");

        }
    }
}
