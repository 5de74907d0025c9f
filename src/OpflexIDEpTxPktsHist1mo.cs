/*
 * Holds one read-only record of transmitted packet statistics and converts it to and from XML. The
 * record has four counter groups (pkts, drop, mcast, ucast), and each group has avg, cum, max,
 * min, per, rate, spct, thr and tr values. Static AciPropertyMeta fields give each attribute's XML
 * name, CLR type, access kind and value pattern, and Meta gathers them with the naming pattern
 * built from index. LoadFromXml fills the private fields from the current element's attributes,
 * keeps unparsable or unknown attributes in the inherited xtraProperty table, and then builds a
 * child object through ClassFactory for each nested element. WriteXml writes the fields back as
 * attributes only for the All option, then passes the children to childWriteXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using System.Linq.Expressions;	
    using System.Text.RegularExpressions;

	
	///<summary>
 ///The struct records historical statistics for Packets.
 ///	
	///</summary>
	public class OpflexIDEpTxPktsHist1mo : ManagedObject {

        /// <summary>
        /// Holds the single privilege name "admin", the same value passed to Meta below; being
        /// public and static, the array is shared by every instance and every caller.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// Each AciPropertyMeta takes the property name, its XML attribute name, the CLR type the
        /// field is parsed into, the version tag and the access kind, then three slots that stay
        /// null for most properties, a string array and a one-entry range array. Cnt is typed
        /// ushort, so LoadFromXml parses it with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only two metas that fill the first two slots, with 0 and 256, and both
        /// are typed string. This class declares no dn field, so the value these metas describe
        /// lives in an inherited member.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The Drop, Mcast, Pkts and Ucast groups use the same types throughout. Avg, Cum, Max, Min
        /// and Per are ulong, Rate is double, Spct is ushort, Thr is string and Tr is long, so Tr
        /// is the only signed integer in each group.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Spct values are ushort, narrower than the ulong counters, so a loaded value above 65535
        /// fails to parse and its raw text goes to xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Thr values are strings limited by a pattern: a comma-separated list drawn from a fixed
        /// vocabulary. The pattern allows up to 57 "name," repetitions followed by at most one name
        /// with no trailing comma, so at most 58 names in all. For example, "maxCrit,avgWarn"
        /// matches one repetition "maxCrit," followed by the final "avgWarn". Both parts are
        /// optional, so the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr is a long, so unlike the unsigned counters it accepts negative text such as "-5" when
        /// loaded. XmlConvert.ToInt64 throws only on non-integer text or values outside the 64-bit
        /// range.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the one property with Naming access. Its value fills the {index} placeholder in
        /// Meta's naming pattern, and MakeRn appends it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// LastCollOffset is the only uint property and is parsed with XmlConvert.ToUInt32, so
        /// negative text or values above 4294967295 throw and end up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart share a timestamp pattern. It requires a four-digit
        /// year, month 01 to 12, day 00 to 31, then T and a 24-hour time to the second. An optional
        /// three-digit fraction and an optional offset may follow, and the offset must start with
        /// '+'. ModTs alone also carries the names defaultValue and never in its string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn carries the same 0 and 256 values as Dn. When no usable rn value is present, both
        /// LoadFromXml and WriteXml derive rn from dn by stripping dn's leading path.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified". The field it
        /// describes is inherited and is copied verbatim in both directions.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Collects the class's XML element name, the naming pattern HDopflexIDEpTxPkts1mo-{index},
        /// the OutputOnly access kind, the "admin" privilege and all 45 property metas above in
        /// alphabetical order. Static readonly fields initialize in textual order, so every meta
        /// referenced here is already built when this array is created. Moving Meta above them
        /// would put nulls into the array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist1mo", "opflexIDEpTxPktsHist1mo", "HDopflexIDEpTxPkts1mo-{index}", 
           _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
           new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
                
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
                 IndexMeta,
                 LastCollOffsetMeta,
                 McastAvgMeta,
                 McastCumMeta,
                 McastMaxMeta,
                 McastMinMeta,
                 McastPerMeta,
                 McastRateMeta,
                 McastSpctMeta,
                 McastThrMeta,
                 McastTrMeta,
                 ModTsMeta,
                 PktsAvgMeta,
                 PktsCumMeta,
                 PktsMaxMeta,
                 PktsMinMeta,
                 PktsPerMeta,
                 PktsRateMeta,
                 PktsSpctMeta,
                 PktsThrMeta,
                 PktsTrMeta,
                 RepIntvEndMeta,
                 RepIntvStartMeta,
                 RnMeta,
                 StatusMeta,
                 UcastAvgMeta,
                 UcastCumMeta,
                 UcastMaxMeta,
                 UcastMinMeta,
                 UcastPerMeta,
                 UcastRateMeta,
                 UcastSpctMeta,
                 UcastThrMeta,
                 UcastTrMeta,
        });


		/*
		 * A bitmask that represents modified properties.
		 */
		private const uint FLD_MASK0 = (uint) 0b1111UL;

        // Property fields
        private string childAction;
		/// <summary>
		/// These are the backing fields for the read-only properties below. None has a setter, so
		/// they change only when LoadFromXml assigns each one from its matching attribute. A field
		/// whose attribute is absent keeps its default: zero for numbers and null for strings.
		/// </summary>
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// String fields such as dropThr hold the attribute text exactly as read, with no check
		/// against the pattern in the matching meta.
		/// </summary>
		private string dropThr;
		private long dropTr;
		/// <summary>
		/// Index is a ushort, so a loaded index above 65535 fails to parse and leaves this field at
		/// its previous value, which MakeRn then keeps using.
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
		/// Timestamps are kept as strings in wire format and never parsed into a date type, so
		/// WriteXml writes them back character for character.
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

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default and the object without a parent; LoadFromXml is the
        /// only path shown here that fills the fields.
        /// </summary>
        public OpflexIDEpTxPktsHist1mo() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent first, then
        /// adds itself to pMo's managed objects. Because AddManagedObject is called on pMo
        /// directly, a null pMo fails at the latest at that call.
        /// </summary>
        public OpflexIDEpTxPktsHist1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/*
		 * Marks given properties as modified.
		 */
		public override void MarkDirty()
		{
			// Sets dirtyMask0 to FLD_MASK0, the low four bits, so the whole object is marked at
			// once rather than property by property. WriteXml's Dirty option consults IsDirty
			// before writing anything.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Visible only inside the assembly and to subclasses. Its value comes from the childAction
		/// attribute, and Meta has no property meta for it.
		/// </summary>
		protected internal string ChildAction {
			get {
			return this.childAction;
			}
		}

		public ushort Cnt {
			get {
			return this.cnt;
			}
		}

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

		public string DropThr {
			get {
			return this.dropThr;
			}
		}

		public long DropTr {
			get {
			return this.dropTr;
			}
		}

		/// <summary>
		/// There is no setter, so MakeRn's result changes only when a new index attribute is
		/// loaded.
		/// </summary>
		public ushort Index {
			get {
			return this.index;
			}
		}

		public uint LastCollOffset {
			get {
			return this.lastCollOffset;
			}
		}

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
		/// Returns the raw timestamp text unparsed, so callers that need a date must parse it
		/// themselves.
		/// </summary>
		public string ModTs {
			get {
			return this.modTs;
			}
		}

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

		public long UcastTr {
			get {
			return this.ucastTr;
			}
		}

		/// <summary>
		/// Appends mo to the inherited child collection without setting mo's parent, unlike the pMo
		/// constructor, which updates both sides. LoadFromXml adds its parsed children to the same
		/// collection.
		/// </summary>
		public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
		}

		/// <summary>
		/// Uses the class's own element name; callers that need a different tag call the
		/// three-argument overload directly.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpTxPktsHist1mo", option);

		}

		/// <summary>
		/// Writes this object as one element named localName. With the Dirty option, an object
		/// whose IsDirty is false produces nothing, not even an empty element. Every attribute
		/// below is gated on the All option, so with any other option a dirty object yields only
		/// the start tag, its children through childWriteXml and the end tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                // This return comes before WriteStartElement, so an object that is not dirty
                // leaves no trace in the output.
                return;
            }
			// The start tag must come before any WriteAttributeString call, because XmlWriter
			// attaches attributes to the element most recently opened.
			w.WriteStartElement(localName);
                        if (option == WriteXmlOption.All)
            {
                                // XmlWriter writes a null value as an empty attribute, so an unset
                                // childAction still appears as childAction="".
                                w.WriteAttributeString("childAction", this.childAction);
            }

                        if (option == WriteXmlOption.All)
            {
                                // Numbers go through XmlConvert so the text does not depend on the
                                // current culture; a ushort 42 becomes "42" in every locale.
                                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

                        if (option == WriteXmlOption.All)
            {
                                // dn is the inherited distinguished name and is written as stored,
                                // while rn below may be derived from it.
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
                                // Threshold strings are written verbatim; nothing on the way out
                                // checks them against DropThrMeta's pattern.
                                w.WriteAttributeString("dropThr", this.dropThr);
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }

                        if (option == WriteXmlOption.All)
            {
                                // index is written as a number; WriteXml writes the rn attribute
                                // from the rn or dn field, not from MakeRn.
                                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastThr", this.mcastThr);
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }

                        if (option == WriteXmlOption.All)
            {
                                // modTs is written exactly as loaded, so any text LoadFromXml
                                // accepted comes back unchanged.
                                w.WriteAttributeString("modTs", this.modTs);
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsThr", this.pktsThr);
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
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
                // When rn is empty but dn is set, the written rn is dn with its leading path
                // removed. The pattern uses .NET balancing groups: each '[' pushes a capture d,
                // each ']' pops one, and the final conditional fails while d is non-empty. The
                // removed prefix therefore ends at the last '/' outside square brackets. For
                // example, "sys/ep-[a/b]" yields "ep-[a/b]", and "a/b/HDopflexIDEpTxPkts1mo-3"
                // yields "HDopflexIDEpTxPkts1mo-3". A dn with no such '/' does not match and is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
               ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
               : this.rn);
            }
                                    
                                    // status is an inherited field and, like the rest, is written
                                    // only for the All option, so a Dirty write never carries it.
                                    if (option == WriteXmlOption.All)
                                    {
                                                w.WriteAttributeString("status", this.status);
                                    }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            }

                        if (option == WriteXmlOption.All)
            {
                                w.WriteAttributeString("ucastThr", this.ucastThr);
            }

                        if (option == WriteXmlOption.All)
            {
                                // Every attribute has to be written before childWriteXml below,
                                // because once child content starts XmlWriter no longer accepts
                                // attributes for this element.
                                w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            }

            // The option is passed on unchanged to childWriteXml, which writes the children inside
            // this element.
            childWriteXml(w, option);

			// Closes this element last. No early return can skip it, because the only early return
			// comes before WriteStartElement.
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is positioned on: first all its attributes, then, unless
		/// the element is empty, each nested element as a child object. It returns at the first end
		/// tag it meets. The handle is stored through SetHandle before parsing, and the same handle
		/// is passed to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now, because once MoveToNextAttribute moves onto an
			// attribute it reports false. A self-closing element would otherwise fall into the
			// child loop below and read past its own end.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// MoveToNextAttribute returns false when attributes run out. The reader is then left
			// on the last attribute, or on the element if it had none, and r.Read below continues
			// from there.
			while (r.MoveToNextAttribute()) {
				// Each attribute is handled in its own try, so one bad value does not stop the
				// rest. On any exception the catch stores the raw text in xtraProperty, and the
				// field keeps its previous value.
				try {
					switch (r.Name) {
						                        // Plain string attributes are copied as given; an
						                        // empty attribute yields an empty string, not null.
						                        case "childAction":
                        this.childAction = r.Value;
                        break;
 
						                                                case "cnt":
                            						                                                                                // XmlConvert.ToUInt16 throws on non-integer text or
                            						                                                                                // values outside 0 to 65535. For example,
                            						                                                                                // cnt="70000" raises an OverflowException, so cnt is
                            						                                                                                // unchanged and "70000" is kept in xtraProperty
                            						                                                                                // under the key built from "cnt".
                            						                                                                                this.cnt = XmlConvert.ToUInt16(r.Value);
                            						                                                                        break;
						
						                        // Overwrites the inherited dn. LoadFromXml never
						                        // resets fields first, so loading into a used object
						                        // mixes new values with any left from before.
						                        case "dn":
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
                            						                                                                                this.dropRate = XmlConvert.ToDouble(r.Value);
                            						                                                                        break;
						
						                                                case "dropSpct":
                            						                                                                                this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            						                                                                        break;
						
						                        case "dropThr":
                        // Stored without checking it against DropThrMeta's pattern, so any text is
                        // accepted here and never reaches the catch block.
                        this.dropThr = r.Value;
                        break;
 
						                                                case "dropTr":
                            						                                                                                // ToInt64 is the only integer parse here that
                            						                                                                                // accepts a minus sign. Negative text in any
                            						                                                                                // unsigned field throws an OverflowException and
                            						                                                                                // goes to xtraProperty.
                            						                                                                                this.dropTr = XmlConvert.ToInt64(r.Value);
                            						                                                                        break;
						
						                                                case "index":
                            						                                                                                // If the index attribute is missing or fails to
                            						                                                                                // parse, index keeps its previous value. On a new
                            						                                                                                // object that is 0, and MakeRn yields
                            						                                                                                // "HDopflexIDEpTxPkts1mo-0".
                            						                                                                                this.index = XmlConvert.ToUInt16(r.Value);
                            						                                                                        break;
						
						                                                case "lastCollOffset":
                            						                                                                                // ToUInt32 rejects negative text and values above
                            						                                                                                // 4294967295, which then go to xtraProperty.
                            						                                                                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            						                                                                        break;
						
						                                                case "mcastAvg":
                            						                                                                                this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            						                                                                        break;
						
						                                                case "mcastCum":
                            						                                                                                this.mcastCum = XmlConvert.ToUInt64(r.Value);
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
						
						                        case "modTs":
                        // Timestamp text is stored unparsed, so a malformed timestamp is kept in
                        // the field rather than landing in xtraProperty.
                        this.modTs = r.Value;
                        break;
 
						                                                case "pktsAvg":
                            						                                                                                this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            						                                                                        break;
						
						                                                case "pktsCum":
                            						                                                                                this.pktsCum = XmlConvert.ToUInt64(r.Value);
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
						
						                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
 
						                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
 
						                        // The derivation below respects square brackets: a
						                        // '/' inside [...] is not treated as a separator. A
						                        // dn of "a/ep-[x/y]" therefore gives rn "ep-[x/y]",
						                        // not "y]".
						                        case "rn":
                        // When the incoming rn is null or empty, it is rebuilt from dn by removing
                        // everything up to and including the last '/'. This only works if the dn
                        // attribute has already been read. If rn comes before dn in the element,
                        // dn is still unset and the empty value is kept as is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
             ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
             : r.Value;
                        break;
 
						                        case "status":
                        // status is read back verbatim, without checking it against the created,
                        // modified and deleted values StatusMeta allows.
                        this.status = r.Value;
                        break;
 
						                                                case "ucastAvg":
                            						                                                                                this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            						                                                                        break;
						
						                                                case "ucastCum":
                            						                                                                                this.ucastCum = XmlConvert.ToUInt64(r.Value);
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
						
						
						// Unknown attributes go into xtraProperty through Add. If Add throws, for
						// example because the key is already present from an earlier load into the
						// same object, the catch stores the value through the indexer instead.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Also reached when a parse in one of the cases above fails. The key is the
					// attribute name passed through Utils.FirstCharUpper, the same form the
					// default case uses.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so there is nothing more to
			// read for it.
			if (isEmpty) {
				return;
			}
			
			// Walks forward from the last attribute and treats the first end tag as this element's
			// end. This relies on each child's LoadFromXml leaving the reader on that child's own
			// end tag, or inside its start tag when the child is self-closing; otherwise a nested
			// end tag would end this loop early.
			while (r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) {
					return;	
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// ClassFactory picks the concrete type from the element name. The child joins this
				// object's child collection before it loads, so it stays there even if its loading
				// throws partway; that exception is not caught here.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// The same handle goes down to the child, so the whole subtree loaded from this
				// element shares it.
				child.LoadFromXml(r, Acihandle);
				continue;
			}
		}

		/*
		 * Returns this MO's correct RN.
		 */
		public override string MakeRn() {
						// Formats index in decimal, so index 3 gives "HDopflexIDEpTxPkts1mo-3",
						// matching the {index} pattern in Meta. WriteXml does not call this; it
						// writes the rn field or the value derived from dn.
						return string.Format("HDopflexIDEpTxPkts1mo-{0}", index.ToString());
				}

		/*
		 * Returns this MO's correct PDn.
		 */
		public string MakePDn() {
						// string.Format with no arguments returns its format text, so this returns
						// the literal "None" whatever the object's state.
						return string.Format("None");
				}
	}
}
