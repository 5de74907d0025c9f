/*
 * Models a read-only statistics record of byte counts for one node: four parallel groups of
 * counters named drop, flood, multicast and unicast, plus a sample count, interval start and end
 * stamps, a modification stamp and a naming node id. Static AciPropertyMeta entries describe every
 * attribute and are gathered into the class-level Meta, whose naming template has the same shape
 * as the string MakeRn builds from nodeId. LoadFromXml is the only code in the class that assigns
 * the data fields. It parses each XML attribute into its typed field, keeps unknown or unparsable
 * attributes in xtraProperty, and then creates and loads nested elements through ClassFactory.
 * WriteXml emits the same attributes in a fixed alphabetical order and then passes the children to
 * childWriteXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every value is exposed only through a getter, so outside this class the counters change only
    /// by loading XML. Because the class is not partial, dn, rn, status, dirtyMask0, child,
    /// xtraProperty and the helper methods used below all come from the base class.
    /// </summary>
    public class L2IngrBytesPart1qtr : ManagedObject {

        /// <summary>
        /// Holds the same single "admin" string that Meta receives. Unlike the meta fields, this
        /// array is not readonly, so it is mutable static state shared by all instances.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        /// <summary>
        /// Describes cnt as a ushort, which matches the XmlConvert.ToUInt16 call in LoadFromXml. An
        /// incoming cnt above 65535 therefore ends up in xtraProperty rather than in Cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where every other
        /// property passes null. The dn value itself lives in an inherited field, not in a field of
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Drop entries from here through DropTrBaseMeta form a group of twelve, and the flood,
        /// multicast and unicast groups repeat the same twelve suffixes with identical types.
        /// Nothing derives the fields, getters, parse calls or write calls from these metas, so
        /// changing the type of one entry means changing all four of those places by hand.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Spct entries are ushort and parsed with ToUInt16, so a negative value or one above
        /// 65535 fails to parse and is kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 tokens, each followed by a comma, and then one optional
        /// final token, every token drawn from the same list of 58 names. For example,
        /// "avgMajor,rateHigh" matches as one comma-terminated token plus a final token. Both parts
        /// may repeat zero times, so the pattern string also matches an empty value. FloodThr,
        /// MulticastThr and UnicastThr repeat it verbatim.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Tr entries are typed long, making them the only signed integer counters. They are
        /// parsed with ToInt64, so a leading minus sign is accepted, while every other integer
        /// counter here is unsigned.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// TrBase is unsigned like Base, unlike the signed Tr beside it.
        /// </summary>
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The flood group mirrors the drop group entry for entry: the same suffixes, the same
        /// types and the same parse and write calls.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// LastCollOffset is a uint parsed with ToUInt32, so it accepts 0 through 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern takes a four-digit year, a month from 01 to 12, a two-digit day up to
        /// 31, then 'T', an hour from 00 to 23, minutes and seconds from 00 to 59, an optional
        /// three-digit fraction and an optional '+hh:mm' offset. It is the only entry whose
        /// following array lists literal strings, here "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295"});
        /// <summary>
        /// The multicast group repeats the drop group's twelve suffixes and types.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// NodeId is the only entry with AccessType.Naming. Its value is what MakeRn embeds in the
        /// relative name, and it is the name inside Meta's "{nodeId}" template.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs pattern but pass an empty array where ModTs
        /// lists its two literal strings. Both are held as raw strings and are never parsed into
        /// dates here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Rn keeps the relative name. When rn is empty, both LoadFromXml and WriteXml fall back to
        /// deriving it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
        /// from created, modified and deleted, such as "created,modified", and it also matches an
        /// empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The unicast group repeats the drop group's twelve suffixes and types.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta ties the class to the XML element name "l2IngrBytesPart1qtr" and the naming
        /// template "CDl2IngrBytesPart1qtr-{nodeId}". It lists every property meta in alphabetical
        /// order, which is also the order in which WriteXml emits attributes; childAction, which
        /// WriteXml writes first, has no entry. Static initializers run in textual order, so this
        /// field must stay below every meta it references, or the array would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1qtr", "l2IngrBytesPart1qtr", "CDl2IngrBytesPart1qtr-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", }, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 whole. Its value, 15, sets the low four
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

 /// <summary>
 /// childAction has no property meta, yet it is loaded from and written to XML like the other
 /// attributes. Its getter is protected internal rather than public.
 /// </summary>
 protected internal string ChildAction { get { return this.childAction; } }

 /// <summary>
 /// This getter and every getter below return their backing field directly. None has a setter, so
 /// values stay at their defaults (0, 0.0 or null) until LoadFromXml assigns them.
 /// </summary>
 public ushort Cnt { get { return this.cnt; } }

 public ulong DropAvg { get { return this.dropAvg; } }

 public ulong DropBase { get { return this.dropBase; } }

 public ulong DropCum { get { return this.dropCum; } }

 public ulong DropLast { get { return this.dropLast; } }

 public ulong DropMax { get { return this.dropMax; } }

 public ulong DropMin { get { return this.dropMin; } }

 public ulong DropPer { get { return this.dropPer; } }

 public double DropRate { get { return this.dropRate; } }

 public ushort DropSpct { get { return this.dropSpct; } }

 /// <summary>
 /// DropThr returns the raw attribute text. Nothing in this class checks it against the pattern in
 /// DropThrMeta.
 /// </summary>
 public string DropThr { get { return this.dropThr; } }

 /// <summary>
 /// DropTr is signed and can hold negative values, unlike the unsigned DropTrBase that follows.
 /// </summary>
 public long DropTr { get { return this.dropTr; } }

 public ulong DropTrBase { get { return this.dropTrBase; } }

 public ulong FloodAvg { get { return this.floodAvg; } }

 public ulong FloodBase { get { return this.floodBase; } }

 public ulong FloodCum { get { return this.floodCum; } }

 public ulong FloodLast { get { return this.floodLast; } }

 public ulong FloodMax { get { return this.floodMax; } }

 public ulong FloodMin { get { return this.floodMin; } }

 public ulong FloodPer { get { return this.floodPer; } }

 public double FloodRate { get { return this.floodRate; } }

 public ushort FloodSpct { get { return this.floodSpct; } }

 public string FloodThr { get { return this.floodThr; } }

 public long FloodTr { get { return this.floodTr; } }

 public ulong FloodTrBase { get { return this.floodTrBase; } }

 public uint LastCollOffset { get { return this.lastCollOffset; } }

 /// <summary>
 /// ModTs, RepIntvEnd and RepIntvStart return the stamp text exactly as loaded.
 /// </summary>
 public string ModTs { get { return this.modTs; } }

 public ulong MulticastAvg { get { return this.multicastAvg; } }

 public ulong MulticastBase { get { return this.multicastBase; } }

 public ulong MulticastCum { get { return this.multicastCum; } }

 public ulong MulticastLast { get { return this.multicastLast; } }

 public ulong MulticastMax { get { return this.multicastMax; } }

 public ulong MulticastMin { get { return this.multicastMin; } }

 public ulong MulticastPer { get { return this.multicastPer; } }

 public double MulticastRate { get { return this.multicastRate; } }

 public ushort MulticastSpct { get { return this.multicastSpct; } }

 public string MulticastThr { get { return this.multicastThr; } }

 public long MulticastTr { get { return this.multicastTr; } }

 public ulong MulticastTrBase { get { return this.multicastTrBase; } }

 /// <summary>
 /// On a freshly constructed object NodeId is 0, so MakeRn gives "CDl2IngrBytesPart1qtr-0" until a
 /// nodeId attribute has been loaded.
 /// </summary>
 public uint NodeId { get { return this.nodeId; } }

 public string RepIntvEnd { get { return this.repIntvEnd; } }

 public string RepIntvStart { get { return this.repIntvStart; } }

 public ulong UnicastAvg { get { return this.unicastAvg; } }

 public ulong UnicastBase { get { return this.unicastBase; } }

 public ulong UnicastCum { get { return this.unicastCum; } }

 public ulong UnicastLast { get { return this.unicastLast; } }

 public ulong UnicastMax { get { return this.unicastMax; } }

 public ulong UnicastMin { get { return this.unicastMin; } }

 public ulong UnicastPer { get { return this.unicastPer; } }

 public double UnicastRate { get { return this.unicastRate; } }

 public ushort UnicastSpct { get { return this.unicastSpct; } }

 public string UnicastThr { get { return this.unicastThr; } }

 public long UnicastTr { get { return this.unicastTr; } }

 public ulong UnicastTrBase { get { return this.unicastTrBase; } }


        /// <summary>
        /// The backing fields follow the property meta list one for one, plus childAction and minus
        /// dn, rn and status, which are inherited.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        /// <summary>
        /// Kept as long so that negative values parsed by ToInt64 fit.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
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
        private uint lastCollOffset;
        private string modTs;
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
        /// Filled only from the nodeId attribute. It is the sole input to MakeRn.
        /// </summary>
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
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
        /// Creates a detached object with every field at its default. A caller must attach it and
        /// fill it separately, for example through LoadFromXml.
        /// </summary>
        public L2IngrBytesPart1qtr()  {
        }

        /// <summary>
        /// Sets the parent on this object first and then adds this object to the parent, so both
        /// links exist once construction finishes. pMo must not be null, because the
        /// AddManagedObject call on it would throw a NullReferenceException.
        /// </summary>
        public L2IngrBytesPart1qtr(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any bits set before
        /// that lie outside the mask are cleared. WriteXml consults IsDirty only when called with
        /// WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends straight to the inherited child collection. The explicit cast throws
        /// InvalidCastException when mo is not an AciBase, and unlike the parenting constructor, no
        /// parent link is set on mo here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes the element under this class's own XML name by delegating to the overload below
        /// with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesPart1qtr", option);
        }

        /// <summary>
        /// Every attribute below is gated on WriteXmlOption.All. With the Dirty option, a dirty
        /// object still gets an opened and closed element, but it carries no attributes from this
        /// method, only what childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are requested and this one is clean, the element and its
            // children are skipped entirely.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                // String fields such as this one are passed as they are, so a field that was never
                // loaded goes out as an empty attribute value.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which formats without
                // culture-specific separators and so matches the XmlConvert parsers in
                // LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                // dn is read from the inherited field. A dn that is set here also drives the rn
                // fallback further down.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if (option == WriteXmlOption.All) {
                // The signed Tr values are written with a leading minus sign when negative.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }

            if (option == WriteXmlOption.All) {
                // nodeId is written as an unsigned decimal. It is the same value MakeRn uses.
                w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the relative name is derived from dn without
                // changing the rn field. The balancing-group pattern matches the longest prefix
                // that ends in a '/' lying outside square brackets, and that prefix is removed.
                // For dn "p/q/CDl2IngrBytesPart1qtr-7" this leaves "CDl2IngrBytesPart1qtr-7". For
                // "a/b/[x/y]" the '/' inside the brackets is skipped, leaving "[x/y]". A dn with
                // no such '/' is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                // status comes from the inherited field and is written as text.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
 // Children are written after all attributes and before the end tag, so they nest inside this
 // element. childWriteXml receives the same option this call was given.
 childWriteXml(w, option);
            // Closes the element opened above. The early return happens before WriteStartElement,
            // so start and end stay paired on every path.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. It reads every
        /// attribute into its field and then, unless the element is empty, walks the content,
        /// loading each nested element as a new child until this element's end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports true only
            // while the reader sits on the element node. After MoveToNextAttribute it would report
            // false.
            bool compRead = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child load below.
            SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn, because rn is derived
            // from whatever dn holds at that moment.
            while(r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so a failed parse loses only that
                // attribute's typed value and the loop moves on to the next attribute.
                try {
                    // r.Name is the qualified name compared exactly, so a prefixed or differently
                    // cased name does not match any case and falls to the default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws for anything that is not an integer from 0 to 65535.
                            // For cnt="70000", the OverflowException is caught below and the text
                            // goes to xtraProperty, leaving cnt at its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Assigns the inherited dn field. The rn case reads this field, so dn
                            // has to come before rn in the element for rn's fallback to see it.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            // The ulong counters accept 0 through 18446744073709551615. A negative
                            // value, or one past that range, throws and is stored in xtraProperty
                            // instead.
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
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            // Threshold strings are kept exactly as given, with no check against
                            // the pattern in DropThrMeta.
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // dropTr is signed, so "-5" parses to -5 here, whereas the same text
                            // on a ulong attribute would fail.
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
                            // lastCollOffset is parsed as uint, so it accepts values from 0 to
                            // 4294967295.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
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
                        case "nodeId":
                            // nodeId is parsed as uint, and MakeRn uses it afterwards.
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after its last
                            // '/' outside brackets, using the same pattern as WriteXml. If dn is
                            // still null or empty at that point, the empty value is kept. A
                            // non-empty rn is always taken verbatim.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is stored in the inherited field as raw text, without
                            // checking it against StatusMeta's pattern.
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
                        default:
                            // Unknown attributes are kept under their name passed through
                            // Utils.FirstCharUpper rather than dropped. If Add throws, the catch
                            // below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } catch(Exception) {
                        // Reached when a typed parse or the Add above throws. The raw text is
                        // stored under the converted attribute name through the indexer, and any
                        // typed field keeps the value it held before.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no content or end tag to consume, so the method stops after
                // the attributes. Reading on would walk into the parent's content.
                if (compRead) {
                    return;
                }
                // Each Read advances through this element's content. The first call moves off the
                // last attribute to the first content node.
                while(r.Read()) {
                                        // Relies on each nested load returning once its own end
                                        // tag has been read, as this method does. The first
                                        // EndElement seen at this level is therefore this
                                        // element's own, and returning here leaves the reader on
                                        // it.
                                        if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                     // Text, whitespace, comments and other non-element nodes between children are
                     // skipped.
                     if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // ClassFactory chooses the concrete type from the element name. The object is
                    // added to child before it is loaded, so it stays in the list even if its own
                    // load throws.
                    AciBase aciBase = ClassFactory.CreateObject(r.Name);
                    child.Add(aciBase);
                    // The reader is handed over on the child's start tag along with the same
                    // handle. The child reads its own attributes and content before control
                    // returns to this loop.
                    aciBase.LoadFromXml(r, Acihandle);
                }
        }
        public override string MakeRn()
        {
            // Builds the relative name from nodeId alone, in the same shape as Meta's naming
            // template; for example, nodeId 5 gives "CDl2IngrBytesPart1qtr-5". It does not read rn
            // or dn, so its result can differ from a loaded rn.
            return String.Format("CDl2IngrBytesPart1qtr-{0}", this.nodeId.ToString());
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state. String.Format with no
            // placeholders and no arguments returns its format string unchanged.
            return String.Format(@"None");
        }
    }
}
