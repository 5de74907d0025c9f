/*
 * Keeps one flat record of statistic values (four families named drop, mcast, pkts and ucast, plus
 * a count, an offset and timestamps) and converts it between an XML element and object form.
 * LoadFromXml is the only code that assigns the private fields: it reads each attribute into its
 * typed field, sends unknown or unparsable attributes to xtraProperty, then builds child objects
 * through ClassFactory for each nested element. WriteXml does the reverse, writing the fields as
 * attributes and handing children to childWriteXml. The static AciPropertyMeta and AciMoMeta
 * objects describe each attribute's name, type, access and value pattern. When rn is empty it is
 * derived from dn by cutting everything up to the last slash that lies outside square brackets.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A read-only statistics object. No property has a setter, so a new instance reports 0 for
    /// every number and null for every string until LoadFromXml fills it. The fields dn, rn,
    /// status, child, xtraProperty and dirtyMask0 are used here but not declared, so they come from
    /// the base hierarchy.
    /// </summary>
    public class OpflexIDEpRxPkts1w : ManagedObject
    {

        /// <summary>
        /// Read from and written to the childAction attribute like the other fields, but it has no
        /// AciPropertyMeta entry in Meta and is exposed only as protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or with a minus sign fails
        /// conversion. The raw text then lands in xtraProperty, and this field keeps its previous
        /// value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop fields start here. The mcast, pkts and ucast families below use the same twelve
        /// suffixes with the same types: ulong for Avg, Base, Cum, Last, Max, Min, Per and TrBase,
        /// double for Rate, ushort for Spct, string for Thr and long for Tr.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored exactly as received. This class never checks it against the pattern in
        /// DropThrMeta, so any text is kept and written back unchanged.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Tr is the only signed integer in each family. A value such as -12 loads here, while the
        /// same text in a ulong field fails conversion and goes to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// An unsigned 32-bit value parsed with XmlConvert.ToUInt32. Text outside 0 to 4294967295
        /// is diverted to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The mcast family has the same twelve suffixes and types as the drop family above, and
        /// each field maps to the attribute of the same name.
        /// </summary>
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Kept as the raw attribute text rather than a DateTime, so whatever string arrives is
        /// written back byte for byte by WriteXml.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The pkts family, laid out like the drop and mcast families, with one attribute per field
        /// of the same name.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// The start and end strings are stored verbatim like modTs. Neither is parsed or compared
        /// with the other in this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The ucast family, the last of the four field groups sharing the twelve-suffix layout.
        /// </summary>
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;

        /// <summary>
        /// Lists the same single privilege string that Meta receives as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Has the four low bits set (binary 1111). MarkDirty copies this value into dirtyMask0
        /// wholesale.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Describes cnt as a read-only ushort. The null slots are left unset, unlike the 0 and 256
        /// given for Dn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 in the two numeric slots where every
        /// other meta here passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The first of the drop metas. Each family's twelve metas repeat the field types declared
        /// above and are all marked ReadOnly.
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
        /// The pattern accepts a comma-separated list of tokens from a fixed set: up to 57 tokens
        /// each followed by a comma, then at most one more. Each threshold meta (drop, mcast, pkts,
        /// ucast) repeats it. For example, "maxCrit,avgWarn" matches as one comma-terminated token
        /// followed by a final token. Because every part may repeat zero times, the empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern takes a four-digit year, two-digit month, day, hour, minute and
        /// second, an optional three-digit fraction after a dot, and an optional offset written
        /// with a plus sign only. ModTs alone also carries the two named values in the following
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but with an empty named-value array.
        /// RepIntvStartMeta on the next line is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the rn attribute that WriteXml and LoadFromXml may derive from dn when it
        /// arrives empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only property here marked ReadWrite. Its pattern accepts up to three
        /// of created, modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, XML element name and privilege list to the property metas. Every
        /// attribute WriteXml emits except childAction appears in this array, and in the same order
        /// as the attributes are written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts1w", "opflexIDEpRxPkts1w", "CDopflexIDEpRxPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta});

        static Dictionary<string, int> propertyIndex;

         /// <summary>
         /// Leaves every field at its default: 0 for numbers, null for strings. It attaches to no
         /// parent.
         /// </summary>
         public OpflexIDEpRxPkts1w()
        {
        }

        /// <summary>
        /// Attaches the new object to pMo in both directions. pMo must not be null because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public OpflexIDEpRxPkts1w(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself with pMo, so the parent
            // side sees an object that already points back to it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 rather than adding to it. A later
        /// WriteXml with the Dirty option then proceeds past its IsDirty check, as long as that
        /// check reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
         dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// Returns the raw childAction text loaded from XML, or null if none was read.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns the loaded count, or 0 if the cnt attribute was missing or failed to parse.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        
        /// <summary>
        /// The drop getters return their fields unchanged. A value that failed conversion in
        /// LoadFromXml stays at 0 (or its earlier value) and appears only in xtraProperty.
        /// </summary>
        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }

        public ulong DropBase
        {
            get
            {
                return this.dropBase;
            }
        }

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }

        public ulong DropLast
        {
            get
            {
                return this.dropLast;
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

        /// <summary>
        /// Returns the double exactly as parsed, including infinities or NaN if the XML carried INF
        /// or NaN.
        /// </summary>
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
        /// Returns the threshold text verbatim. It may hold several comma-separated tokens or be
        /// null when the attribute was absent.
        /// </summary>
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        /// <summary>
        /// The only signed integer getter in the drop family, so callers may see negative values
        /// here.
        /// </summary>
        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
                return this.dropTrBase;
            }
        }

        /// <summary>
        /// Returns the uint loaded from lastCollOffset, or 0 by default.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The mcast getters mirror the drop getters one for one and likewise just return the
        /// loaded fields.
        /// </summary>
        public ulong McastAvg
        {
            get
            {
                return this.mcastAvg;
            }
        }

        public ulong McastBase
        {
            get
            {
                return this.mcastBase;
            }
        }

        public ulong McastCum
        {
            get
            {
                return this.mcastCum;
            }
        }

        public ulong McastLast
        {
            get
            {
                return this.mcastLast;
            }
        }

        public ulong McastMax
        {
            get
            {
                return this.mcastMax;
            }
        }

        public ulong McastMin
        {
            get
            {
                return this.mcastMin;
            }
        }

        public ulong McastPer
        {
            get
            {
                return this.mcastPer;
            }
        }

        public double McastRate
        {
            get
            {
                return this.mcastRate;
            }
        }

        public ushort McastSpct
        {
            get
            {
                return this.mcastSpct;
            }
        }

        public string McastThr
        {
            get
            {
                return this.mcastThr;
            }
        }

        public long McastTr
        {
            get
            {
                return this.mcastTr;
            }
        }

        public ulong McastTrBase
        {
            get
            {
                return this.mcastTrBase;
            }
        }

        /// <summary>
        /// Returns the timestamp text as loaded, not a parsed time, so comparing two values means
        /// comparing strings unless the caller parses them.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The pkts getters, following the same pattern as the drop and mcast getters.
        /// </summary>
        public ulong PktsAvg
        {
            get
            {
                return this.pktsAvg;
            }
        }

        public ulong PktsBase
        {
            get
            {
                return this.pktsBase;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }

        public ulong PktsLast
        {
            get
            {
                return this.pktsLast;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }

        public long PktsTr
        {
            get
            {
                return this.pktsTr;
            }
        }

        public ulong PktsTrBase
        {
            get
            {
                return this.pktsTrBase;
            }
        }

        /// <summary>
        /// Returns the interval end text as loaded. RepIntvStart below returns the start text the
        /// same way.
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

        /// <summary>
        /// The ucast getters, the last family of plain field readers before the XML methods.
        /// </summary>
        public ulong UcastAvg
        {
            get
            {
                return this.ucastAvg;
            }
        }

        public ulong UcastBase
        {
            get
            {
                return this.ucastBase;
            }
        }

        public ulong UcastCum
        {
            get
            {
                return this.ucastCum;
            }
        }

        public ulong UcastLast
        {
            get
            {
                return this.ucastLast;
            }
        }

        public ulong UcastMax
        {
            get
            {
                return this.ucastMax;
            }
        }

        public ulong UcastMin
        {
            get
            {
                return this.ucastMin;
            }
        }

        public ulong UcastPer
        {
            get
            {
                return this.ucastPer;
            }
        }

        public double UcastRate
        {
            get
            {
                return this.ucastRate;
            }
        }

        public ushort UcastSpct
        {
            get
            {
                return this.ucastSpct;
            }
        }

        public string UcastThr
        {
            get
            {
                return this.ucastThr;
            }
        }

        public long UcastTr
        {
            get
            {
                return this.ucastTr;
            }
        }

        public ulong UcastTrBase
        {
            get
            {
                return this.ucastTrBase;
            }
        }

        /// <summary>
        /// Adds mo to the inherited child list. The explicit cast throws InvalidCastException if mo
        /// is not an AciBase, and a null mo is added as a null entry.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        } // End of AddChild()

        /// <summary>
        /// Writes object to Xml Writer. 
        /// </summary>
        /// <param name="w">Xml Writer.</param>
        /// <param name="option"><c>WriteXmlOption</c> enum with Dirty or All. Default is All.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name and defers to the overload below, which does all the
            // writing.
            WriteXml(w, "opflexIDEpRxPkts1w", option);
        }

        /// <summary>
        /// Writes object to Xml Writer. 
        /// </summary>
        /// <param name="w">Xml Writer.</param>
        /// <param name="localName">Element name.</param>
        /// <param name="option"><c>WriteXmlOption</c> enum with Dirty or All. Default is All.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        // With the Dirty option the object writes nothing at all unless IsDirty reports a change.
        // This includes its children, because the early return also skips childWriteXml.
        if (option == WriteXmlOption.Dirty)
        {
         // A clean object under Dirty returns before WriteStartElement, so no empty element is
         // left open in the writer.
         if (!IsDirty())
            return;
        }

            // The element opens before any attribute, as XmlWriter requires. WriteEndElement at
            // the end closes it after the children.
            w.WriteStartElement(localName);
            // Every attribute write is guarded by the All option. Under Dirty each guard is false,
            // so a dirty object is written as a bare element followed by whatever childWriteXml
            // emits.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn is written as stored. When it is null, XmlWriter writes the attribute with an
            // empty value rather than skipping it.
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
            // String fields go out verbatim. A null threshold produces an empty dropThr attribute
            // rather than an omitted one.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", this.mcastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is not, rn is derived from dn. The regex counts square
            // brackets with the balancing group d, and the conditional rejects any slash while a
            // bracket is still open. It then removes the longest prefix ending in such an outer
            // slash. Example: "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the
            // brackets cannot end the match. With no outer slash nothing is removed, so "topology"
            // stays "topology". The rn field itself is not changed.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // status is the one read-write property in Meta. Here it is emitted like the rest,
            // only under All.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.ucastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.ucastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastThr", this.ucastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.ucastTrBase));

            // Children are written inside this element after all attributes, because attributes
            // cannot follow child content in XmlWriter. The same option is passed down so children
            // apply their own Dirty checks.
            this.childWriteXml(w, option);
            // Closes the element opened above. Under the Dirty option this runs only for dirty
            // objects, because clean ones returned before opening it.
            w.WriteEndElement();
        } // End of Writexml()

        /// <summary>
        /// Loads object from Xml Reader.
        /// </summary>
        /// <param name="r">Xml Reader.</param>
        /// <param name="Acihandle">AciHandle.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. After
            // MoveToNextAttribute moves onto attribute nodes, the property no longer describes the
            // element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed to
            // every child loaded below.
            SetHandle(Acihandle);
            // Walks the attributes in document order. Field assignments therefore happen in that
            // order, which matters for the rn case below, since it reads dn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                 // Each case ends in continue, which moves straight to the next attribute. Any
                 // exception thrown by a conversion leaves the switch and is handled by the catch
                 // below.
                 switch (r.Name)
                 {
                  // String attributes are stored without conversion, so they cannot fail. Only the
                  // numeric cases can send a value to the catch block.
                  case "childAction": this.childAction = r.Value; continue;
                  // Example: cnt="70000" exceeds the ushort range, XmlConvert.ToUInt16 throws, and
                  // the catch stores "70000" in xtraProperty while cnt keeps its previous value.
                  case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); continue;
                  case "dn": this.dn = r.Value; continue;
                  case "dropAvg": this.dropAvg = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropBase": this.dropBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropCum": this.dropCum = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropLast": this.dropLast = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropMax": this.dropMax = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropMin": this.dropMin = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropPer": this.dropPer = XmlConvert.ToUInt64(r.Value); continue;
                  case "dropRate": this.dropRate = XmlConvert.ToDouble(r.Value); continue;
                  case "dropSpct": this.dropSpct = XmlConvert.ToUInt16(r.Value); continue;
                  case "dropThr": this.dropThr = r.Value; continue;
                  // Parsed as a signed long, so "-5" loads here. The same text in any ulong case
                  // fails conversion.
                  case "dropTr": this.dropTr = XmlConvert.ToInt64(r.Value); continue;
                  case "dropTrBase": this.dropTrBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); continue;
                  case "mcastAvg": this.mcastAvg = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastBase": this.mcastBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastCum": this.mcastCum = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastLast": this.mcastLast = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastMax": this.mcastMax = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastMin": this.mcastMin = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastPer": this.mcastPer = XmlConvert.ToUInt64(r.Value); continue;
                  case "mcastRate": this.mcastRate = XmlConvert.ToDouble(r.Value); continue;
                  case "mcastSpct": this.mcastSpct = XmlConvert.ToUInt16(r.Value); continue;
                  case "mcastThr": this.mcastThr = r.Value; continue;
                  case "mcastTr": this.mcastTr = XmlConvert.ToInt64(r.Value); continue;
                  case "mcastTrBase": this.mcastTrBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "modTs": this.modTs = r.Value; continue;
                  case "pktsAvg": this.pktsAvg = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsBase": this.pktsBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsCum": this.pktsCum = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsLast": this.pktsLast = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsMax": this.pktsMax = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsMin": this.pktsMin = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsPer": this.pktsPer = XmlConvert.ToUInt64(r.Value); continue;
                  case "pktsRate": this.pktsRate = XmlConvert.ToDouble(r.Value); continue;
                  case "pktsSpct": this.pktsSpct = XmlConvert.ToUInt16(r.Value); continue;
                  case "pktsThr": this.pktsThr = r.Value; continue;
                  case "pktsTr": this.pktsTr = XmlConvert.ToInt64(r.Value); continue;
                  case "pktsTrBase": this.pktsTrBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "repIntvEnd": this.repIntvEnd = r.Value; continue;
                  case "repIntvStart": this.repIntvStart = r.Value; continue;
                  // The rn derivation uses whatever dn holds at this moment. If the dn attribute
                  // comes later in the element, this.dn is still null on a new object and an empty
                  // rn stays empty. If dn came first, an empty rn becomes dn minus its prefix up
                  // to the last slash outside brackets.
                  case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; continue;
                  case "status": this.status = r.Value; continue;
                  case "ucastAvg": this.ucastAvg = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastBase": this.ucastBase = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastCum": this.ucastCum = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastLast": this.ucastLast = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastMax": this.ucastMax = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastMin": this.ucastMin = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastPer": this.ucastPer = XmlConvert.ToUInt64(r.Value); continue;
                  case "ucastRate": this.ucastRate = XmlConvert.ToDouble(r.Value); continue;
                  case "ucastSpct": this.ucastSpct = XmlConvert.ToUInt16(r.Value); continue;
                  case "ucastThr": this.ucastThr = r.Value; continue;
                  case "ucastTr": this.ucastTr = XmlConvert.ToInt64(r.Value); continue;
                  case "ucastTrBase": this.ucastTrBase = XmlConvert.ToUInt64(r.Value); continue;
                  // Attributes with no matching field are kept in xtraProperty under the name
                  // passed through Utils.FirstCharUpper, so nothing read is silently dropped.
                  default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); continue;
                 }
                }
                catch (Exception e)
                {
                    // Any exception from the switch, including a failed numeric conversion or a
                    // failing Add, ends here. The raw value is then stored by indexer assignment
                    // under the same transformed name, replacing any earlier entry for it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;

            // Reading from the last attribute moves the reader to the element's first content
            // node. The loop then walks the content until this element's end tag.
            while (r.Read())
            {
                // Returning on the first EndElement assumes each child's LoadFromXml consumed its
                // own subtree, including its own end tag. The end tag seen here is therefore this
                // element's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped. Only element
                // nodes become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child_;
                // The child type is chosen from the element name alone, through
                // ClassFactory.CreateObject.
                child_ = ClassFactory.CreateObject(r.Name);

                
                // The child joins the list before its own load runs, so the list follows document
                // order.
                this.child.Add(child_);
                // Recursion carries the same handle down, and the child reads its attributes and
                // nested elements from the current reader position.
                child_.LoadFromXml(r, Acihandle);
            }
        } // End of LoadFromXml()

        /// <summary>
        /// Returns the fixed text "None" whatever dn or the parent holds. string.Format sees no
        /// placeholders in it and returns it as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    } // End of class OpflexIDEpRxPkts1w
}
