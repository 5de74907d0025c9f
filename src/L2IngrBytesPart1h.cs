/*
 * Holds one set of numeric and text values for the l2IngrBytesPart1h object class and moves them
 * to and from XML. Static AciPropertyMeta fields describe each attribute's XML name, CLR type,
 * access kind and text pattern. The Meta object gathers all 57 of them with the rn pattern
 * "CDl2IngrBytesPart1h-{nodeId}". LoadFromXml fills the private fields from an element's
 * attributes, keeps any text that fails to convert in xtraProperty, and then builds one child per
 * nested element through ClassFactory. WriteXml writes the fields back as attributes in a fixed
 * order, followed by the children. MakeRn rebuilds the relative name from nodeId, so nodeId must
 * be loaded before that name is asked for.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
    /// <summary>
    /// Each instance carries 57 attribute values plus childAction. Every public property is
    /// getter-only, so inside this class the fields change only in LoadFromXml. The dn, rn, status,
    /// child, xtraProperty and dirtyMask0 members used below are not declared here and come from
    /// the base chain.
    /// </summary>
    public class L2IngrBytesPart1h : ManagedObject 
    {
        /// <summary>
        /// Holds the single privilege name "admin", the same entry given to the Meta object. Meta
        /// receives its own array literal, so writing to this public static array does not change
        /// Meta's list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };


        /// <summary>
        /// Every property meta in this class passes the same version value and the same one-item
        /// range array. Cnt is declared as ushort, so its attribute text must fit 0 to 65535 when
        /// LoadFromXml converts it.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots after the access kind,
        /// where every other meta passes null. The dn value itself is kept in an inherited field,
        /// not in a field of this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Starts the Drop group: this meta and the next eleven use the suffixes Avg, Base, Cum,
        /// Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. The Flood, Multicast and Unicast
        /// groups repeat those suffixes with identical types: ulong for most, double for Rate,
        /// ushort for Spct, string for Thr and long for Tr.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Rate is the only double in each group. XmlConvert writes and reads it in its
        /// culture-independent form, so NaN travels as "NaN" and infinity as "INF" and both convert
        /// back unchanged.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Spct shares Cnt's ushort type, the narrowest numeric type here. A reading above 65535
        /// therefore fails conversion in LoadFromXml and is kept as text in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from a fixed list, followed by at
        /// most one more name. For example, "maxLow,avgMajor" fits as one "maxLow," repeat plus a
        /// final "avgMajor". Because both parts may occur zero times, the empty string matches as
        /// well. The Flood, Multicast and Unicast Thr metas repeat this pattern character for
        /// character.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Tr is the only signed 64-bit type in each group, while its TrBase partner stays
        /// unsigned. A text such as "-5" therefore converts for DropTr, but the same text in
        /// dropTrBase fails and lands in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Starts the Flood group, which mirrors the Drop group suffix for suffix and type for
        /// type, including the shared threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// One of only two uint metas, the other being NodeId. It stands outside the four groups
        /// and is converted with XmlConvert.ToUInt32 on load.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
        /// 00 to 23, and minute and second 00 to 59. An optional dot with exactly three digits may
        /// follow, then an optional offset written only with a plus sign. ModTs is also the only
        /// meta whose following array is non-empty, naming "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" }, new string[]{"0-4294967295"} );

        /// <summary>
        /// Starts the Multicast group, the third repetition of the same twelve suffixes and types.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// The only meta with AccessType.Naming. Its value fills the {nodeId} slot of the rn
        /// pattern on Meta and is the number MakeRn appends.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Uses the same timestamp pattern as ModTs but an empty extra array, so the two extra
        /// words ModTs lists are not listed for this attribute.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Same type, access kind and pattern as RepIntvEnd; the two are read and written as
        /// separate attributes.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Rn has the same 0 and 256 slot values as Dn. Its stored value can be derived from dn in
        /// both LoadFromXml and WriteXml when the rn text is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to two comma-terminated words
        /// from created, modified and deleted plus an optional final one. For example,
        /// "created,modified" matches as "created," followed by "modified", and the empty string
        /// matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Starts the Unicast group, the last repetition of the twelve suffixes, again with double
        /// Rate, ushort Spct, string Thr and long Tr.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Last of the 57 metas, and the Meta property array lists them in this same alphabetical
        /// order. A new attribute needs a meta here, an entry in that array, a field, a WriteXml
        /// line and a LoadFromXml case to take part in every step.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>Class meta</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1h", 
                                                           "l2IngrBytesPart1h", 
                                                           "CDl2IngrBytesPart1h-{nodeId}", 
                                                           _VersionMeta.Version102j, 
                                                           AciMoMeta.AccessType.OutputOnly, 
                                                           new string[]{},
                                                           new string[]{ "admin" }, 
                                                           new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});


        /// <summary>
        /// The value MarkDirty stores in dirtyMask0. It is a fixed constant, so every MarkDirty
        /// call produces the same mask no matter which field changed.
        /// </summary>
        private const uint FLD_MASK0 = 15U;


        /// <summary>
        /// Read and written as an attribute like the others, but it has no AciPropertyMeta and is
        /// absent from Meta's list. Its accessor is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Zero until LoadFromXml sees a "cnt" attribute that converts. The same default applies to
        /// every numeric field below, while the string fields keep the default null until their
        /// attribute is read.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The ulong fields hold full 64-bit values, and XmlConvert writes them as plain decimal
        /// digits, so 18446744073709551615 round-trips without loss.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Kept as double for the whole round trip. Writing uses XmlConvert's round-trippable form,
        /// so reading the written text gives back the same value.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored exactly as read. LoadFromXml assigns the attribute text directly without matching
        /// it against DropThrMeta's pattern, and WriteXml writes it back unchanged.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike every other 64-bit field in the Drop group. XmlConvert.ToInt64 accepts a
        /// leading minus sign here.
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
        /// <summary>
        /// Filled through XmlConvert.ToUInt32, so text above 4294967295 or below zero fails and
        /// ends up in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text rather than parsed into a date type, so WriteXml emits
        /// exactly the characters LoadFromXml received.
        /// </summary>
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
        /// The only value MakeRn reads. It is set only when an "nodeId" attribute converts, so it
        /// stays 0 on an object that never loaded one.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Like modTs, kept as raw text; no check here ties it to repIntvStart.
        /// </summary>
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
        private static Dictionary<string, int> rangeIds;

        /// <summary>
        /// Gives derived types and the same assembly read access to childAction, unlike the public
        /// getters that follow.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Property Cnt.
        /// </summary>
        public  ushort Cnt { get { return this.cnt; } } 

        /// <summary>
        /// Property DropAvg.
        /// </summary>
        public  ulong DropAvg { get { return this.dropAvg; } } 

        /// <summary>
        /// Property DropBase.
        /// </summary>
        public  ulong DropBase { get { return this.dropBase; } } 

        /// <summary>
        /// Property DropCum.
        /// </summary>
        public  ulong DropCum { get { return this.dropCum; } } 

        /// <summary>
        /// Property DropLast.
        /// </summary>
        public  ulong DropLast { get { return this.dropLast; } } 

        /// <summary>
        /// Property DropMax.
        /// </summary>
        public  ulong DropMax { get { return this.dropMax; } } 

        /// <summary>
        /// Property DropMin.
        /// </summary>
        public  ulong DropMin { get { return this.dropMin; } } 

        /// <summary>
        /// Property DropPer.
        /// </summary>
        public  ulong DropPer { get { return this.dropPer; } } 

        /// <summary>
        /// Property DropRate.
        /// </summary>
        public  double DropRate { get { return this.dropRate; } } 

        /// <summary>
        /// Property DropSpct.
        /// </summary>
        public  ushort DropSpct { get { return this.dropSpct; } } 

        /// <summary>
        /// Property DropThr.
        /// A string representing the DropThr.
        /// </summary>
        public  string DropThr { get { return this.dropThr; } } 

        /// <summary>
        /// Property DropTr.
        /// </summary>
        public  long DropTr { get { return this.dropTr; } } 

        /// <summary>
        /// Property DropTrBase.
        /// </summary>
        public  ulong DropTrBase { get { return this.dropTrBase; } } 

        /// <summary>
        /// Property FloodAvg.
        /// </summary>
        public  ulong FloodAvg { get { return this.floodAvg; } } 

        /// <summary>
        /// Property FloodBase.
        /// </summary>
        public  ulong FloodBase { get { return this.floodBase; } } 

        /// <summary>
        /// Property FloodCum.
        /// </summary>
        public  ulong FloodCum { get { return this.floodCum; } } 

        /// <summary>
        /// Property FloodLast.
        /// </summary>
        public  ulong FloodLast { get { return this.floodLast; } } 

        /// <summary>
        /// Property FloodMax.
        /// </summary>
        public  ulong FloodMax { get { return this.floodMax; } } 

        /// <summary>
        /// Property FloodMin.
        /// </summary>
        public  ulong FloodMin { get { return this.floodMin; } } 

        /// <summary>
        /// Property FloodPer.
        /// </summary>
        public  ulong FloodPer { get { return this.floodPer; } } 

        /// <summary>
        /// Property FloodRate.
        /// </summary>
        public  double FloodRate { get { return this.floodRate; } } 

        /// <summary>
        /// Property FloodSpct.
        /// </summary>
        public  ushort FloodSpct { get { return this.floodSpct; } } 

        /// <summary>
        /// Property FloodThr.
        /// A string representing the FloodThr.
        /// </summary>
        public  string FloodThr { get { return this.floodThr; } } 

        /// <summary>
        /// Property FloodTr.
        /// </summary>
        public  long FloodTr { get { return this.floodTr; } } 

        /// <summary>
        /// Property FloodTrBase.
        /// </summary>
        public  ulong FloodTrBase { get { return this.floodTrBase; } } 

        /// <summary>
        /// Property LastCollOffset.
        /// </summary>
        public  uint LastCollOffset { get { return this.lastCollOffset; } } 

        /// <summary>
        /// Property ModTs.
        /// A string representing the ModTs.
        /// </summary>
        public  string ModTs { get { return this.modTs; } } 

        /// <summary>
        /// Property MulticastAvg.
        /// </summary>
        public  ulong MulticastAvg { get { return this.multicastAvg; } } 

        /// <summary>
        /// Property MulticastBase.
        /// </summary>
        public  ulong MulticastBase { get { return this.multicastBase; } } 

        /// <summary>
        /// Property MulticastCum.
        /// </summary>
        public  ulong MulticastCum { get { return this.multicastCum; } } 

        /// <summary>
        /// Property MulticastLast.
        /// </summary>
        public  ulong MulticastLast { get { return this.multicastLast; } } 

        /// <summary>
        /// Property MulticastMax.
        /// </summary>
        public  ulong MulticastMax { get { return this.multicastMax; } } 

        /// <summary>
        /// Property MulticastMin.
        /// </summary>
        public  ulong MulticastMin { get { return this.multicastMin; } } 

        /// <summary>
        /// Property MulticastPer.
        /// </summary>
        public  ulong MulticastPer { get { return this.multicastPer; } } 

        /// <summary>
        /// Property MulticastRate.
        /// </summary>
        public  double MulticastRate { get { return this.multicastRate; } } 

        /// <summary>
        /// Property MulticastSpct.
        /// </summary>
        public  ushort MulticastSpct { get { return this.multicastSpct; } } 

        /// <summary>
        /// Property MulticastThr.
        /// A string representing the MulticastThr.
        /// </summary>
        public  string MulticastThr { get { return this.multicastThr; } } 

        /// <summary>
        /// Property MulticastTr.
        /// </summary>
        public  long MulticastTr { get { return this.multicastTr; } } 

        /// <summary>
        /// Property MulticastTrBase.
        /// </summary>
        public  ulong MulticastTrBase { get { return this.multicastTrBase; } } 

        /// <summary>
        /// Returns the naming value. On a new object it is 0, so MakeRn on an object that never
        /// loaded nodeId yields "CDl2IngrBytesPart1h-0".
        /// </summary>
        public  uint NodeId { get { return this.nodeId; } } 

        /// <summary>
        /// Property RepIntvEnd.
        /// A string representing the RepIntvEnd.
        /// </summary>
        public  string RepIntvEnd { get { return this.repIntvEnd; } } 

        /// <summary>
        /// Property RepIntvStart.
        /// A string representing the RepIntvStart.
        /// </summary>
        public  string RepIntvStart { get { return this.repIntvStart; } } 

        /// <summary>
        /// Property UnicastAvg.
        /// </summary>
        public  ulong UnicastAvg { get { return this.unicastAvg; } } 

        /// <summary>
        /// Property UnicastBase.
        /// </summary>
        public  ulong UnicastBase { get { return this.unicastBase; } } 

        /// <summary>
        /// Property UnicastCum.
        /// </summary>
        public  ulong UnicastCum { get { return this.unicastCum; } } 

        /// <summary>
        /// Property UnicastLast.
        /// </summary>
        public  ulong UnicastLast { get { return this.unicastLast; } } 

        /// <summary>
        /// Property UnicastMax.
        /// </summary>
        public  ulong UnicastMax { get { return this.unicastMax; } } 

        /// <summary>
        /// Property UnicastMin.
        /// </summary>
        public  ulong UnicastMin { get { return this.unicastMin; } } 

        /// <summary>
        /// Property UnicastPer.
        /// </summary>
        public  ulong UnicastPer { get { return this.unicastPer; } } 

        /// <summary>
        /// Property UnicastRate.
        /// </summary>
        public  double UnicastRate { get { return this.unicastRate; } } 

        /// <summary>
        /// Property UnicastSpct.
        /// </summary>
        public  ushort UnicastSpct { get { return this.unicastSpct; } } 

        /// <summary>
        /// Property UnicastThr.
        /// A string representing the UnicastThr.
        /// </summary>
        public  string UnicastThr { get { return this.unicastThr; } } 

        /// <summary>
        /// Property UnicastTr.
        /// </summary>
        public  long UnicastTr { get { return this.unicastTr; } } 

        /// <summary>
        /// Property UnicastTrBase.
        /// </summary>
        public  ulong UnicastTrBase { get { return this.unicastTrBase; } } 
        /// <summary>
        /// Leaves every field at its default; LoadFromXml is what fills them. An object built this
        /// way and written with WriteXml emits zeros for all numeric attributes.
        /// </summary>
        public L2IngrBytesPart1h () : base()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: this object first records its parent,
        /// then the parent records this object. A null pMo fails at the latest on the second call.
        /// </summary>
        public L2IngrBytesPart1h (ManagedObject pMo) : this()
        {
		    SetParentManagedObject(pMo);
			// Runs after this() has completed the base construction, so the parent receives an
			// object whose fields already hold their defaults.
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Overwrites dirtyMask0 instead of combining bits into it, so any earlier mask is replaced
        /// by FLD_MASK0. Calling it twice has the same effect as calling it once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Appends to the inherited child list, the same list LoadFromXml fills with parsed
		/// children. The explicit cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add((AciBase)mo);
		}

        /// <summary>
        /// Supplies "l2IngrBytesPart1h" as the element name, the same XML name the Meta object
        /// carries, and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesPart1h", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All every attribute is written.
        /// With any other option the element carries none of its own attributes, and only the
        /// children are written inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before anything is written, so an object whose IsDirty reports false under
            // the Dirty option produces no element at all. Its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            // The attribute calls below must come after this start tag and before any child
            // output, because XmlWriter accepts attributes only while the start tag is still open.
            w.WriteStartElement(localName);
                    // childAction is written first, ahead of the alphabetical run of attributes
                    // that follows, even though it has no meta entry.
                    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn, and later rn and status, come from inherited fields; all other values written
            // here are this class's own fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
            // A negative long keeps its minus sign, so -5 is written as "-5" and read back through
            // XmlConvert.ToInt64.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            // nodeId is written in its alphabetical place like any other attribute, even though it
            // is the naming value MakeRn uses.
            if (option == WriteXmlOption.All) w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is not, the regex strips from dn the longest leading part
            // that ends in a slash lying outside square brackets. Opening brackets push onto group
            // d, closing ones pop it, and the condition rejects a slash while d is non-empty. For
            // dn "a/b/[x/y]", the prefix "a/b/" is removed and "[x/y]" is written. The derived
            // value is only written, never stored back into rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            // status is written from the inherited field, the one attribute whose meta is
            // ReadWrite.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            // Children are written after all attributes and before the end tag, and the same
            // option is passed on to the child writing.
            childWriteXml(w, option);
                    // Closes the element opened above on both the All path and the Dirty path.
                    w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first and then,
        /// unless the element is empty, creates one child per nested element until it reaches this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop, because once the reader moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same Acihandle value is
            // passed unchanged to every child loaded below.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false after the last attribute, or at once on an element
            // with no attributes, so the body runs once per attribute.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one value that fails to convert does not
                // stop the remaining attributes from loading.
                try
                {
                    // The switch compares names exactly and case-sensitively. A name that differs
                    // only in case, such as "Cnt", falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            // childAction is read like any other attribute even though it has no
                            // meta entry.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for text outside 0 to 65535, so "70000"
                            // goes to the catch block and leaves cnt unchanged.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn derivation below to see it.
                            // That holds only when the dn attribute comes earlier on the element.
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
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // The signed conversion accepts a leading minus sign, unlike the
                            // ToUInt64 calls used for the ulong fields.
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
                            // A value above 4294967295 throws in ToUInt32 and is kept as text
                            // instead of wrapping around.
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
                            // The only attribute MakeRn depends on. If it is missing or fails to
                            // convert, nodeId keeps its earlier value, which is 0 on a new object.
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Empty rn text is replaced by the part of dn after its last top-level
                            // slash, using the same bracket-aware pattern as WriteXml, so
                            // "a/b/[x/y]" gives "[x/y]". This applies only if dn was already read;
                            // otherwise the empty text is stored as is.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // Stored as raw text, with no check against StatusMeta's pattern at
                            // this point.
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
                            // Unknown attribute names are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the name, so they are retained rather than
                            // dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The typed field keeps its last value, zero on a fresh object.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
             }

             // An empty element has no content or end tag to read. Returning here keeps the loop
             // below from consuming nodes that belong to the parent.
             if (isEmpty) return;

             // Each Read moves to the next node inside this element. Each child is loaded through
             // its own LoadFromXml before the loop reads again; this class's version stops on its
             // own end tag, so the first end tag seen here belongs to this element.
             while (r.Read())
             {
                // Stops on this element's end tag and leaves the reader there for the caller's
                // next Read.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped, so only nested
                // elements produce children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen by ClassFactory from the element name alone; the
                // attributes play no part in that choice.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws part way through.
                this.child.Add(ch);
                // The reader is still on the child's start tag, which is what the child's
                // LoadFromXml expects.
                ch.LoadFromXml(r, Acihandle);
             }
        }

        /// <summary>
        /// Builds the relative name from nodeId alone. For example, nodeId 101 gives
        /// "CDl2IngrBytesPart1h-101", which matches the "{nodeId}" slot of the rn pattern on Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("CDl2IngrBytesPart1h-{0}", nodeId.ToString());
        }

        /// <summary>
        /// Returns the same fixed text "None" for every instance. String.Format with no arguments
        /// and no braces returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
