/*
 * Holds one read-only statistics record with four counter groups (drop, mcast, pkts, ucast), each
 * with the same nine fields, plus a counter, timestamps, an index and naming fields. The static
 * metadata gives each property its type, access kind and, for some strings, a pattern; the class
 * exposes only getters, so values arrive solely through LoadFromXml, which reads an element's
 * attributes and then builds and loads child elements through ClassFactory. WriteXml does the
 * reverse, writing the same attributes and then recursing into children through childWriteXml.
 * Attributes that match no field, or fail to convert, are kept as strings in xtraProperty. MakeRn
 * builds the relative name from index.
 */
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Calranex.Aci { 
    /// <summary>
    /// The class uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so
    /// these are members of ManagedObject or one of its base types. The fields declared here hold
    /// only this type's own statistics.
    /// </summary>
    public class OpflexIDEpRxPktsHist1mo : ManagedObject {
        /// <summary>
        /// Holds the same single "admin" entry that is passed as the privilege list to Meta below.
        /// It is a public static array, so any code can change its contents at run time.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        
        
        /// <summary>
        /// Each property descriptor passes, in order: the C# property name, the XML attribute name,
        /// the CLR type, a version marker, an access kind, three optional slots, an array of extra
        /// string values and a range array. For most properties, including this one, the three
        /// optional slots are all null. Cnt is typed ushort here and read with XmlConvert.ToUInt16
        /// in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties that pass 0u and 256u in the first two optional slots.
        /// Every other descriptor passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// The nine Drop descriptors starting here set the shape that Mcast, Pkts and Ucast repeat
        /// exactly: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is a
        /// string with a pattern, and Tr is long.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of names taken from the alternatives shown:
        /// up to 57 names each followed by a comma, then at most one final name, so at most 58 in
        /// all. For example, "maxLow,avgMajor" matches as one repeated "maxLow," followed by the
        /// final "avgMajor". Both parts may occur zero times, so the empty string also matches. The
        /// same pattern is used for McastThr, PktsThr and UcastThr.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr is the only signed integer in each group (long). It is parsed with ToInt64, so a
        /// leading minus sign is accepted here but would fail for the ulong members.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access. Its value fills the {index} slot of the
        /// rn format in Meta and is what MakeRn formats, so two records under the same parent are
        /// told apart by this number.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// LastCollOffset is the only uint property. It is parsed with ToUInt32, so values above
        /// 4294967295 fail conversion and go to xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same list pattern as DropThr; see the worked example there.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, two-digit month and day, a 'T', hours 00–23,
        /// minutes and seconds 00–59, an optional '.' followed by three digits, and an optional
        /// offset that begins with '+'. ModTs is the only descriptor whose extra-values array is
        /// non-empty, listing "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but lists no extra values. RepIntvStart below
        /// is declared the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pairs with Dn in receiving 0u and 256u in the optional slots. The rn value it describes
        /// is either read from XML or derived from dn when empty; see WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified"; the empty
        /// string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Meta ties the type together: its two names, the rn format
        /// "HDopflexIDEpRxPkts1mo-{index}", the version marker, OutputOnly access, the "admin"
        /// privilege, and every property descriptor in alphabetical order of XML name. WriteXml
        /// emits its attributes in that same order, after first writing childAction, which has no
        /// descriptor here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1mo", "opflexIDEpRxPktsHist1mo", "HDopflexIDEpRxPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta});
        
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) until LoadFromXml
        /// fills them, because the class has no setters.
        /// </summary>
        public OpflexIDEpRxPktsHist1mo() {
            
        }
        
        /// <summary>
        /// Chains to the parameterless constructor and then links this object to pMo in both
        /// directions: SetParentManagedObject first, then AddManagedObject on the parent.
        /// AddManagedObject is called on pMo, so this constructor expects a non-null parent.
        /// </summary>
        public OpflexIDEpRxPktsHist1mo(ManagedObject pMo) : this() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs: dirtyMask0 becomes exactly FLD_MASK0 (15, binary 1111), setting
        /// its low four bits and clearing any others it held.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only even within the class hierarchy: childAction is set only by the "childAction"
        /// case in LoadFromXml and is written first among the attributes in WriteXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        
        /// <summary>
        /// Each getter from here down returns its backing field unchanged. None has a setter, which
        /// matches the ReadOnly access in the descriptors; the only writer of these fields in this
        /// class is LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        
        /// <summary>
        /// The Drop getters return the values last parsed from the dropAvg … dropTr attributes, or
        /// 0 if an attribute was absent or failed to convert, in which case its raw text is in
        /// xtraProperty.
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
        
        
        public ulong DropCum {
            get {
                return this.dropCum;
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
        /// Returns the attribute text exactly as received. LoadFromXml does not check it against
        /// the pattern in DropThrMeta, so any string can appear here.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
        
        
        /// <summary>
        /// Signed, unlike the other integer counters in the group, so negative values can be
        /// returned.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }
        
        
        /// <summary>
        /// Returns the naming value that MakeRn formats. It stays 0 until an "index" attribute is
        /// loaded, so MakeRn on a fresh object yields "HDopflexIDEpRxPkts1mo-0".
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        
        /// <summary>
        /// Returns 0 when the attribute is absent or failed to convert.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        
        /// <summary>
        /// The Mcast getters mirror the Drop group field for field and type for type; the same
        /// default and failure rules apply.
        /// </summary>
        public ulong McastAvg {
            get {
                return this.mcastAvg;
            }
        }
        
        
        public ulong McastCum {
            get {
                return this.mcastCum;
            }
        }
        
        
        public ulong McastMax {
            get {
                return this.mcastMax;
            }
        }
        
        
        public ulong McastMin {
            get {
                return this.mcastMin;
            }
        }
        
        
        public ulong McastPer {
            get {
                return this.mcastPer;
            }
        }
        
        
        public double McastRate {
            get {
                return this.mcastRate;
            }
        }
        
        
        public ushort McastSpct {
            get {
                return this.mcastSpct;
            }
        }
        
        
        public string McastThr {
            get {
                return this.mcastThr;
            }
        }
        
        
        public long McastTr {
            get {
                return this.mcastTr;
            }
        }
        
        
        /// <summary>
        /// Kept as the raw attribute string; nothing here parses it into a date or checks it
        /// against the ModTs pattern.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        
        /// <summary>
        /// The Pkts getters follow the same nine-field layout as the Drop group.
        /// </summary>
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }
        
        
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }
        
        
        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }
        
        
        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }
        
        
        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }
        
        
        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }
        
        
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }
        
        
        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }
        
        
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }
        
        
        /// <summary>
        /// Raw string like ModTs; RepIntvStart below is handled the same way, and neither is
        /// compared with the other here.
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
        /// The Ucast getters complete the fourth copy of the nine-field layout.
        /// </summary>
        public ulong UcastAvg {
            get {
                return this.ucastAvg;
            }
        }
        
        
        public ulong UcastCum {
            get {
                return this.ucastCum;
            }
        }
        
        
        public ulong UcastMax {
            get {
                return this.ucastMax;
            }
        }
        
        
        public ulong UcastMin {
            get {
                return this.ucastMin;
            }
        }
        
        
        public ulong UcastPer {
            get {
                return this.ucastPer;
            }
        }
        
        
        public double UcastRate {
            get {
                return this.ucastRate;
            }
        }
        
        
        public ushort UcastSpct {
            get {
                return this.ucastSpct;
            }
        }
        
        
        public string UcastThr {
            get {
                return this.ucastThr;
            }
        }
        
        
        /// <summary>
        /// Last getter; like the other Tr members it returns a signed long parsed with ToInt64.
        /// </summary>
        public long UcastTr {
            get {
                return this.ucastTr;
            }
        }
        
        /// <summary>
        /// Has no descriptor in Meta, yet it is both read by LoadFromXml and written by WriteXml.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Numeric fields like this one keep their prior value when conversion fails in
        /// LoadFromXml; for a new object that value is 0.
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
        
        /// <summary>
        /// Source of the relative name. Changing its type would also change how LoadFromXml parses
        /// it (ToUInt16) and how MakeRn prints it.
        /// </summary>
        private ushort index;
        
        private uint lastCollOffset;
        
        private ulong mcastAvg;
        
        private ulong mcastCum;
        
        private ulong mcastMax;
        
        private ulong mcastMin;
        
        private ulong mcastPer;
        
        private double mcastRate;
        
        private ushort mcastSpct;
        
        private string mcastThr;
        
        private long mcastTr;
        
        /// <summary>
        /// String fields stay null until their attribute is loaded. WriteXml passes them straight
        /// to WriteAttributeString.
        /// </summary>
        private string modTs;
        
        private ulong pktsAvg;
        
        private ulong pktsCum;
        
        private ulong pktsMax;
        
        private ulong pktsMin;
        
        private ulong pktsPer;
        
        private double pktsRate;
        
        private ushort pktsSpct;
        
        private string pktsThr;
        
        private long pktsTr;
        
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private ulong ucastAvg;
        
        private ulong ucastCum;
        
        private ulong ucastMax;
        
        private ulong ucastMin;
        
        private ulong ucastPer;
        
        private double ucastRate;
        
        private ushort ucastSpct;
        
        private string ucastThr;
        
        private long ucastTr;
        
        /// <summary>
        /// The constant MarkDirty copies into dirtyMask0; 15 has exactly four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Only appends mo to this object's child list, cast to AciBase. Unlike the pMo
        /// constructor, it does not set a parent link or call AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Delegates to the named overload using the element name "opflexIDEpRxPktsHist1mo", which
        /// matches the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "opflexIDEpRxPktsHist1mo", option);
        }
        
        /// <summary>
        /// Writes one element named localName. With option All it carries every attribute; with any
        /// other option it carries none, but childWriteXml still writes the children. With option
        /// Dirty on an object that is not dirty, nothing at all is written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Returning before WriteStartElement means a clean object in Dirty mode leaves no
            // trace in the output, not even an empty element, and its children are skipped along
            // with it.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // Opens the element; every attribute write below must come before childWriteXml,
            // because XmlWriter cannot add attributes once child content has begun.
            w.WriteStartElement(localName);
            // Each attribute is guarded by the same All test, so one option value switches every
            // attribute on or off together; no per-field dirty check is made.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text for numbers, so the output parses back
                // with the matching XmlConvert.To… calls in LoadFromXml whatever the machine's
                // locale.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn comes from the base type; it is written before rn, which matters because an
                // empty rn is derived from dn both here and in LoadFromXml.
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // String fields are written as held, with no check against the Thr pattern in
                // DropThrMeta.
                w.WriteAttributeString("dropThr", dropThr);
            }
            if ((option == WriteXmlOption.All)) {
                // Signed long output; a negative Tr value is written with a leading minus.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(mcastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(mcastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(mcastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(mcastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(mcastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(mcastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(mcastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastThr", mcastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(mcastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is not, rn is taken from dn: the pattern uses balancing
                // groups to match the longest prefix that ends in a '/' lying outside any square
                // brackets, and Replace removes that prefix. For example, dn "uni/tn-a/ap-[x/y]"
                // gives rn "ap-[x/y]", because the '/' inside the brackets is never at depth zero.
                // A dn with no such '/' is returned unchanged as rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                // status is the one ReadWrite property; it is written only in All mode, like every
                // other attribute here.
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(ucastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(ucastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(ucastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(ucastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(ucastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(ucastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(ucastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastThr", ucastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(ucastTr));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            // Closes the element opened above; every path that passes the early return writes both
            // the start and the end tag.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the reader's current element: first all of its attributes into fields, then,
        /// unless the element is empty, each child element into a new object via ClassFactory,
        /// until it reads the matching end tag. It expects r to be on the element's start tag when
        /// called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before the attribute loop: after MoveToNextAttribute the reader
            // sits on an attribute node, where IsEmptyElement no longer reports the element's
            // state.
            bool compressed = r.IsEmptyElement;
            // Stores the handle before parsing; the same handle is passed down to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            // Visits attributes in document order. A repeated name is not possible in well-formed
            // XML, so each case runs at most once per element.
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so a bad value affects only that attribute
                // and the loop goes on with the next.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Example of failing input: cnt="70000" exceeds the ushort range, so
                            // ToUInt16 throws, cnt keeps its earlier value, and the catch stores
                            // "70000" under "Cnt" in xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored as given; the "rn" case below reads this field, so its
                            // result depends on whether dn has already been read.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Uses dn as it stands when "rn" is reached. WriteXml emits dn before
                            // rn, so a document it produced has dn set by then; if rn came first
                            // with an empty value, the derivation would use whatever dn held
                            // before.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept under their name with the first
                            // character upper-cased, for example "fooBar" becomes "FooBar". If Add
                            // throws, such as on a key already present, the catch below stores the
                            // value with the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception) {
                    // Any exception from a case lands here, conversion errors and Add errors
                    // alike. The indexer overwrites an existing key rather than failing, so the
                    // raw text is always kept and the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no children and no end tag, so reading further would
            // consume the parent's content.
            if (compressed) {
                return ;
            }
            // The reader is still on the last attribute, so the first Read moves to the element's
            // first content node.
            while (r.Read()) {
                 // The first end tag seen here is this element's own, because each child's
                 // LoadFromXml consumes its own content through its end tag before control returns
                 // to this loop.
                 if ((r.NodeType == XmlNodeType.EndElement)) {
                    return ;
                 }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element's name chooses the class through ClassFactory. A failed cast or a
                // failed child load is not caught here, unlike attribute errors, so the exception
                // reaches the caller.
                AciBase child_aci = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added to the list before it is loaded, so it stays in child even if
                // its own LoadFromXml throws part-way.
                this.child.Add(child_aci);
                child_aci.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Formats the index in the shape of Meta's rn format; for index 12 this gives
        /// "HDopflexIDEpRxPkts1mo-12". It does not read the rn field.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDopflexIDEpRxPkts1mo-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Always returns the literal text "None"; string.Format with no arguments just returns its
        /// format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
