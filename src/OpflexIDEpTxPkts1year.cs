/*
 * Holds one read-only record of statistics for four counter groups (drop, mcast, pkts, ucast).
 * Each group carries the same twelve figures, such as average, cumulative, maximum, rate and
 * threshold, and the record adds a few shared fields such as cnt, timestamps and the reporting
 * interval. Values enter only through LoadFromXml, which maps each XML attribute onto a private
 * field and turns each nested element into a child object through ClassFactory; the public
 * properties only read those fields back. WriteXml emits the same fields as attributes with the
 * same names, so a load followed by a full write reproduces the record. The static metadata
 * describes each attribute's name, CLR type and access, and MarkDirty together with IsDirty
 * decides whether a dirty-only write emits anything.
 */
using System.Linq;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    #region CLASS DEF

    /// <summary>
    /// Model object with no public setters: every statistic stays fixed once parsed. The only
    /// mutators declared here are LoadFromXml, AddChild, MarkDirty and the parent-linking
    /// constructor.
    /// </summary>
    public class OpflexIDEpTxPkts1year : ManagedObject
    {
        #region METADATA

        /// <summary>
        /// Privilege names for this class. It holds the same single value, admin, that Meta passes
        /// as its privilege list, so a change here should be mirrored there.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"
                                                 };

        /// <summary>
        /// Cnt is described as ushort, so a parsed cnt must fit 0 to 65535; LoadFromXml's
        /// XmlConvert.ToUInt16 enforces that, not this descriptor. Every descriptor below is tied
        /// to the same version constant, and all except Status are marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 where the others pass nulls.
        /// Their fields, like status, are inherited rather than declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// First of the twelve drop descriptors. The mcast, pkts and ucast groups repeat the same
        /// twelve suffixes with the same types: ulong for Avg, Base, Cum, Last, Max, Min, Per and
        /// TrBase, double for Rate, ushort for Spct, string for Thr and signed long for Tr.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// The threshold pattern describes a comma-separated list of names from one fixed set: up
        /// to 57 entries each followed by a comma, then at most one final entry. So "maxCrit",
        /// "maxCrit,avgLow" and the empty string all fit it. The mcast, pkts and ucast thresholds
        /// repeat the same pattern verbatim.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Tr is typed long, the only signed 64-bit figure in each group, so unlike the ulong
        /// fields beside it, it can hold negative values.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// LastCollOffset is the sole uint property. It is parsed with XmlConvert.ToUInt32, so
        /// negative text or text above 4294967295 fails and lands in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Mcast group: the same twelve figures as drop, in the same order and with the same types.
        /// Each suffix therefore uses the same XmlConvert call in WriteXml and LoadFromXml across
        /// all four groups.
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// The ModTs pattern is a four-digit year, month 01 to 12, day 00 to 31 and time with hours
        /// 00 to 23. These are followed by an optional three-digit fraction and an optional offset
        /// that only allows a plus sign. Unlike the interval descriptors, it also lists the names
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Pkts group, laid out exactly like the drop group.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but list no extra names.
        /// Both stay plain strings in this class and are never parsed into DateTime.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// When the rn attribute is empty, both LoadFromXml and WriteXml derive the relative name
        /// from dn instead.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"}
);
        /// <summary>
        /// Ucast group, the last of the four identical twelve-figure groups.
        /// </summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"}
);

        /// <summary>
        /// Class-level descriptor listing all 56 property descriptors in alphabetical order, with
        /// OutputOnly access and admin privilege. WriteXml and LoadFromXml handle exactly these
        /// names plus childAction, which has no descriptor. Adding a property therefore means
        /// updating its descriptor, this array, its field, WriteXml and the LoadFromXml switch
        /// together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1year", "opflexIDEpTxPkts1year", "CDopflexIDEpTxPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta});

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Value that MarkDirty stores into dirtyMask0. 15 is binary 1111, so it sets the four
        /// lowest bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Filled only from the childAction attribute, and written first by WriteXml.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Exposed as protected internal, unlike the public statistics getters, so only derived
        /// types and code in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; }}

        /// <summary>
        /// Every numeric field starts at 0. An attribute that is absent from the XML, or whose text
        /// fails to parse, leaves 0 in place unless an earlier load set the field.
        /// </summary>
        private ushort cnt = 0;
        public ushort Cnt { get { return this.cnt; } }

        /// <summary>
        /// Each getter returns its private field, and nothing in this class changes the field
        /// except LoadFromXml. Repeated reads return the same value until the next load.
        /// </summary>
        private ulong dropAvg = 0;
        public ulong DropAvg { get { return this.dropAvg; } }

        private ulong dropBase = 0;
        public ulong DropBase { get { return this.dropBase; } }

        private ulong dropCum = 0;
        public ulong DropCum { get { return this.dropCum; } }

        private ulong dropLast = 0;
        public ulong DropLast { get { return this.dropLast; } }

        private ulong dropMax = 0;
        public ulong DropMax { get { return this.dropMax; } }

        private ulong dropMin = 0;
        public ulong DropMin { get { return this.dropMin; } }

        private ulong dropPer = 0;
        public ulong DropPer { get { return this.dropPer; } }

        private double dropRate = 0;
        public double DropRate { get { return this.dropRate; } }

        /// <summary>
        /// Spct fields are ushort like cnt, limited to 0 through 65535.
        /// </summary>
        private ushort dropSpct = 0;
        public ushort DropSpct { get { return this.dropSpct; } }

        /// <summary>
        /// String fields such as dropThr start null and stay null when their attribute is absent.
        /// WriteXml passes them to WriteAttributeString as they are.
        /// </summary>
        private string dropThr;
        public string DropThr { get { return this.dropThr; } }

        private long dropTr = 0;
        public long DropTr { get { return this.dropTr; } }

        private ulong dropTrBase = 0;
        public ulong DropTrBase { get { return this.dropTrBase; } }

        private uint lastCollOffset = 0;
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        private ulong mcastAvg = 0;
        public ulong McastAvg { get { return this.mcastAvg; } }

        private ulong mcastBase = 0;
        public ulong McastBase { get { return this.mcastBase; } }

        private ulong mcastCum = 0;
        public ulong McastCum { get { return this.mcastCum; } }

        private ulong mcastLast = 0;
        public ulong McastLast { get { return this.mcastLast; } }

        private ulong mcastMax = 0;
        public ulong McastMax { get { return this.mcastMax; } }

        private ulong mcastMin = 0;
        public ulong McastMin { get { return this.mcastMin; } }

        private ulong mcastPer = 0;
        public ulong McastPer { get { return this.mcastPer; } }

        private double mcastRate = 0;
        public double McastRate { get { return this.mcastRate; } }

        private ushort mcastSpct = 0;
        public ushort McastSpct { get { return this.mcastSpct; } }

        private string mcastThr;
        public string McastThr { get { return this.mcastThr; } }

        private long mcastTr = 0;
        public long McastTr { get { return this.mcastTr; } }

        private ulong mcastTrBase = 0;
        public ulong McastTrBase { get { return this.mcastTrBase; } }

        /// <summary>
        /// modTs keeps the raw attribute text; nothing here checks it against ModTsMeta's pattern.
        /// </summary>
        private string modTs;
        public string ModTs { get { return this.modTs; } }

        private ulong pktsAvg = 0;
        public ulong PktsAvg { get { return this.pktsAvg; } }

        private ulong pktsBase = 0;
        public ulong PktsBase { get { return this.pktsBase; } }

        private ulong pktsCum = 0;
        public ulong PktsCum { get { return this.pktsCum; } }

        private ulong pktsLast = 0;
        public ulong PktsLast { get { return this.pktsLast; } }

        private ulong pktsMax = 0;
        public ulong PktsMax { get { return this.pktsMax; } }

        private ulong pktsMin = 0;
        public ulong PktsMin { get { return this.pktsMin; } }

        private ulong pktsPer = 0;
        public ulong PktsPer { get { return this.pktsPer; } }

        private double pktsRate = 0;
        public double PktsRate { get { return this.pktsRate; } }

        private ushort pktsSpct = 0;
        public ushort PktsSpct { get { return this.pktsSpct; } }

        private string pktsThr;
        public string PktsThr { get { return this.pktsThr; } }

        private long pktsTr = 0;
        public long PktsTr { get { return this.pktsTr; } }

        private ulong pktsTrBase = 0;
        public ulong PktsTrBase { get { return this.pktsTrBase; } }

        /// <summary>
        /// The reporting interval bounds are plain strings, so any comparison or arithmetic on them
        /// needs parsing by the caller.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        private string repIntvStart;
        public string RepIntvStart { get { return this.repIntvStart; } }

        private ulong ucastAvg = 0;
        public ulong UcastAvg { get { return this.ucastAvg; } }

        private ulong ucastBase = 0;
        public ulong UcastBase { get { return this.ucastBase; } }

        private ulong ucastCum = 0;
        public ulong UcastCum { get { return this.ucastCum; } }

        private ulong ucastLast = 0;
        public ulong UcastLast { get { return this.ucastLast; } }

        private ulong ucastMax = 0;
        public ulong UcastMax { get { return this.ucastMax; } }

        private ulong ucastMin = 0;
        public ulong UcastMin { get { return this.ucastMin; } }

        private ulong ucastPer = 0;
        public ulong UcastPer { get { return this.ucastPer; } }

        private double ucastRate = 0;
        public double UcastRate { get { return this.ucastRate; } }

        private ushort ucastSpct = 0;
        public ushort UcastSpct { get { return this.ucastSpct; } }

        private string ucastThr;
        public string UcastThr { get { return this.ucastThr; } }

        private long ucastTr = 0;
        public long UcastTr { get { return this.ucastTr; } }

        private ulong ucastTrBase = 0;
        public ulong UcastTrBase { get { return this.ucastTrBase; } }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Creates a detached object with no parent linked. Fields keep their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public OpflexIDEpTxPkts1year() : base() { }

        /// <summary>
        /// Creates an object already attached to pMo: the parent link on this object is set first,
        /// then this object is appended to pMo's children. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public OpflexIDEpTxPkts1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Runs after the parent link is set, so if AddManagedObject reads this object's parent
            // it finds pMo already assigned.
            pMo.AddManagedObject(this);
        }

        #endregion

        #region DIRTY

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0. Any bits set there before are replaced, not
        /// combined.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region CHILD ADD

        /// <summary>
        /// Appends mo to the child list that childWriteXml writes out. The cast throws
        /// InvalidCastException when mo is not an AciBase, and this method does no duplicate check
        /// of its own.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #endregion

        #region WRITE XML
        /// <summary>
        /// Convenience overload that writes this object as an element named opflexIDEpTxPkts1year.
        /// Use the other overload to embed it under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxPkts1year", option);
        }

        /// <summary>
        /// Writes one element with the fields as attributes, then the children, then the end tag.
        /// WriteXmlOption.All writes all 57 attributes. A dirty object under Dirty, or any other
        /// option value, gets an element with no attributes, though childWriteXml is still called
        /// with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returns before writing anything, so a clean object contributes no element at all to
            // a dirty-only write, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            // The start tag must come first so that every WriteAttributeString below attaches to
            // it. XmlWriter rejects attributes once child content has begun, which is why
            // childWriteXml comes last.
            w.WriteStartElement(localName);
            // childAction goes first. The rest follow in the same alphabetical order as the Meta
            // array.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            // Numbers go through XmlConvert.ToString, whose culture-invariant text the matching
            // XmlConvert parse in LoadFromXml reads back; a cnt of 65535 is written as "65535".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            // dn is written exactly as stored; only rn is ever derived from it.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropThr", this.dropThr); }
            // dropTr is signed, so a trend of -42 is written as "-42" and read back with ToInt64.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastThr", this.mcastThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase)); }
            // Timestamp strings are written as raw text, with no reformatting or validation.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsThr", this.pktsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, rn is derived as the last segment of dn. The pattern
            // removes everything up to the final slash, so a dn of "a/b/c" gives "c". A dn with no
            // slash is written unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // status, like dn and rn, is an inherited field and is written unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.ucastBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.ucastLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastThr", this.ucastThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.ucastTrBase)); }
            // Children are written after all attributes and before the end tag, each with the same
            // option, so nested objects appear as child elements.
            childWriteXml(w, option);
            // Closes the element opened above. WriteEndElement emits a self-closing tag when
            // neither children nor other content were written.
            w.WriteEndElement();
        }
        #endregion

        #region LOAD XML

        /// <summary>
        /// Reads this object's attributes, then its nested elements, from r, which must be
        /// positioned on this object's start element. It returns once it reads the matching end
        /// tag, or right after the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node. Reading it later would let an empty element
            // fall into the child loop and read past this element into its siblings or its
            // parent's end tag.
            bool isEmptyTag = r.IsEmptyElement;
            // The handle is stored before any field is parsed and is passed unchanged to every
            // child loaded below.
            SetHandle(Acihandle);
            // Visits each attribute once, handling each one on its own, so one bad value does not
            // stop the others from loading.
            while (r.MoveToNextAttribute())
            {
                // Catches any exception from the switch, such as a FormatException or
                // OverflowException from XmlConvert, for this attribute only.
                try
                {
                    switch (r.Name)
                    {
                        // childAction is stored verbatim.
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // cnt uses ToUInt16. For example, "70000" exceeds 65535 and throws
                        // OverflowException, so it ends up in xtraProperty while cnt keeps its
                        // previous value.
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // The rn case reads the dn assigned here, so rn can be derived only if the
                        // dn attribute comes before rn in the element.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // Each ulong field accepts 0 through 18446744073709551615. A minus sign or
                        // fractional text throws and diverts the attribute to xtraProperty.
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
                        // Rates parse as double and accept exponent forms such as 1.5E3 as well as
                        // INF, -INF and NaN.
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Thresholds are stored as raw text; the list is neither split nor checked
                        // against DropThrMeta's pattern here.
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        // Signed parse: "-5" loads into dropTr, whereas the same text on a ulong
                        // field such as dropTrBase throws and goes to xtraProperty.
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 accepts 0 through 4294967295.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Stored as raw text like the thresholds; an empty attribute stores an
                        // empty string, not null.
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // When the rn attribute is empty and dn is known, the relative name is
                            // taken from dn. Slashes inside square brackets are not treated as
                            // separators, because the balancing group d must be empty at the
                            // matched slash. So a dn of a/b/c-[x/y] yields c-[x/y], not y].
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        // status goes into the inherited field as raw text.
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ucastTrBase":
                            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Any attribute name not listed above is kept in xtraProperty under the
                        // key that Utils.FirstCharUpper returns for it, so unknown attributes are
                        // kept rather than dropped during the load.
                        default:
                            // If this Add throws, the catch block below writes the same key
                            // through the indexer, so the attribute is still recorded.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Fallback for both parse failures and a failed Add: the raw text is stored
                    // through the indexer under the key Utils.FirstCharUpper returns. Any typed
                    // field involved keeps whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag to consume. Returning here leaves the
            // reader on this element's last attribute, or on the element itself when it had none,
            // for the caller's next Read.
            if (isEmptyTag) { return; }

            // Walks the nested content until this element's end tag, skipping text, whitespace and
            // comment nodes.
            while (r.Read())
            {
                // The first EndElement seen here belongs to this element, provided each child
                // consumed its own end tag, as this class's LoadFromXml does.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // ClassFactory chooses the object type from the element name.
                AciBase childAciBase = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads. If its LoadFromXml throws, the partly loaded
                // child is already in the list, and the exception leaves this method because this
                // loop has no catch.
                this.child.Add(childAciBase);
                // Passes the same handle down and hands the reader to the child, which advances it
                // through the child's own subtree.
                childAciBase.LoadFromXml(r, (Acihandle));
            }
        }
        #endregion

        #region GENERATE PKEY
        /// <summary>
        /// Returns the fixed text None regardless of the object's state; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion
   }
    #endregion
}
