/*
 * Holds one statistics record made of four parallel groups of counters (drop, mcast, pkts, ucast)
 * plus timing and identity attributes, read from an XML element and written back as one. Static
 * AciPropertyMeta fields give each attribute its wire name, CLR type, access kind and value
 * pattern, and Meta gathers them under the element name. LoadFromXml copies each recognised
 * attribute into a private field through XmlConvert and keeps unknown or unparsable ones in
 * xtraProperty. It then builds child objects through ClassFactory. WriteXml emits the same
 * attributes in a fixed order, followed by the children. The public properties are get-only, so
 * inside this class the values change only when LoadFromXml runs.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;



namespace Calranex.Aci {
    /// <summary>
    /// Each attribute has parallel pieces kept in step by hand: an AciPropertyMeta field, its entry
    /// in the array passed to Meta, a private backing field, a getter, and matching cases in
    /// WriteXml and LoadFromXml. An attribute that gets a field but no LoadFromXml case is read
    /// into xtraProperty instead of its field. Every meta entry is ReadOnly except StatusMeta,
    /// which is ReadWrite. Meta itself is OutputOnly and lists "admin" as its privilege, the same
    /// value held in AccessPrivilege.
    /// </summary>
    public class OpflexIDEpRxPkts1year : ManagedObject {
        
        
        /// <summary>
        /// Array of privileges required to get/post mo with REST API
        /// </summary>
        
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        
        /// <summary>
        /// Data structure to hold information about OpflexIDEpRxPkts1year 
        /// </summary>
        
        ///<summary>
        ///cnt property.
        ///</summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt" , typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///Dn property.
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropAvg property.
        ///</summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropBase property.
        ///</summary>
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropCum property.
        ///</summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropLast property.
        ///</summary>
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropMax property.
        ///</summary>
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropMin property.
        ///</summary>
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropPer property.
        ///</summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropRate property.
        ///</summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate" , typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropSpct property.
        ///</summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct" , typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropThr property.
        ///</summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropTr property.
        ///</summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr" , typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///dropTrBase property.
        ///</summary>
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///lastCollOffset property.
        ///</summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset" , typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastAvg property.
        ///</summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastBase property.
        ///</summary>
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastCum property.
        ///</summary>
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastLast property.
        ///</summary>
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastMax property.
        ///</summary>
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastMin property.
        ///</summary>
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastPer property.
        ///</summary>
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastRate property.
        ///</summary>
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate" , typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastSpct property.
        ///</summary>
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct" , typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastThr property.
        ///</summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastTr property.
        ///</summary>
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr" , typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///mcastTrBase property.
        ///</summary>
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///modTs property.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsAvg property.
        ///</summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsBase property.
        ///</summary>
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsCum property.
        ///</summary>
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsLast property.
        ///</summary>
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsMax property.
        ///</summary>
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsMin property.
        ///</summary>
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsPer property.
        ///</summary>
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsRate property.
        ///</summary>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate" , typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsSpct property.
        ///</summary>
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct" , typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsThr property.
        ///</summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsTr property.
        ///</summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr" , typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///pktsTrBase property.
        ///</summary>
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///repIntvEnd property.
        ///</summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///repIntvStart property.
        ///</summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///rn property.
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///status property.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastAvg property.
        ///</summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastBase property.
        ///</summary>
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastCum property.
        ///</summary>
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastLast property.
        ///</summary>
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastMax property.
        ///</summary>
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastMin property.
        ///</summary>
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastPer property.
        ///</summary>
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastRate property.
        ///</summary>
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate" , typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastSpct property.
        ///</summary>
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct" , typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastThr property.
        ///</summary>
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastTr property.
        ///</summary>
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr" , typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary>
        ///ucastTrBase property.
        ///</summary>
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase" , typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        
        ///<summary>
        ///ACIMO meta object
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts1year", "opflexIDEpRxPkts1year", "CDopflexIDEpRxPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta});
        
        /// <summary>
        /// Set only by the childAction case in LoadFromXml and written back as stored. Unlike the
        /// other attributes it has no entry in the property array given to Meta, so code that walks
        /// Meta's properties will not find it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as ushort, so a cnt above 65535, for example "70000", makes XmlConvert.ToUInt16
        /// throw. LoadFromXml then keeps the previous value and records "70000" in xtraProperty
        /// under "Cnt".
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The ulong counters reject negative text. For example, "-1" for dropAvg throws in
        /// XmlConvert.ToUInt64 and is stored in xtraProperty as "DropAvg", leaving this field at 0
        /// on a fresh object.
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
        /// Another ushort: 0 through 65535 load into the field, while any larger number fails
        /// parsing and ends up as text in xtraProperty under "DropSpct".
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// DropThrMeta's pattern allows up to 57 comma-terminated threshold names followed by at
        /// most one more, so "avgMajor,rateHigh" fits and so does an empty string. LoadFromXml does
        /// not apply that pattern; it stores r.Value exactly as read.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed long, unlike the neighbouring ulong counters, so "-5" loads here as -5. The same
        /// text for dropTrBase would fail and go to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so 0 through 4294967295 load. "4294967296" overflows and is kept
        /// as text in xtraProperty under "LastCollOffset".
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The mcast, pkts and ucast groups repeat the drop group's layout field for field. Each
        /// has ulong Avg, Base, Cum, Last, Max, Min and Per, a double Rate, a ushort Spct, a string
        /// Thr, a signed long Tr and a ulong TrBase.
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
        /// Kept as the attribute's raw string; nothing here parses it as a time, so any text that
        /// arrives is stored and written back unchanged. ModTsMeta is the only meta in this class
        /// that lists extra constants, "defaultValue" and "never", next to its timestamp pattern.
        /// </summary>
        private string modTs;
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
        /// Stored unparsed. RepIntvEndMeta's pattern asks for a four-digit year, month 01-12, day
        /// 00-31, hour 00-23, minutes and seconds 00-59, an optional three-digit fraction and an
        /// optional offset that can only start with '+'. None of that is checked when loading.
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// Same pattern and same unchecked handling as repIntvEnd. Nothing in this class compares
        /// the two, so a start that sorts after the end loads without complaint.
        /// </summary>
        private string repIntvStart;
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
        /// The value MarkDirty copies into dirtyMask0; it is the only dirty-mask constant declared
        /// in this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        
        /// <summary>
        /// Leaves every field at its type default: numbers 0 and strings null until LoadFromXml
        /// fills them. No parent is set, so the object stays detached until a caller attaches it.
        /// </summary>
        public OpflexIDEpRxPkts1year() {
        }
        
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo then lists this object
        /// among its managed objects. A null pMo fails no later than the AddManagedObject call,
        /// with a NullReferenceException.
        /// </summary>
        public OpflexIDEpRxPkts1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// protected internal and get-only; the only writer of the backing field in this class is
        /// the childAction case in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Every property from here on is get-only and returns its backing field directly. Callers
        /// see whatever LoadFromXml last stored, or the type default if that attribute never
        /// arrived or failed to parse.
        /// </summary>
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
        
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }
        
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
        /// One string can hold several comma-separated threshold names. This class does not split
        /// it, so a caller needing the individual names must split on ','.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
        
        /// <summary>
        /// Can be negative because the field is long, while DropTrBase, the ulong beside it,
        /// cannot.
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
        /// uint, so it never holds a negative offset; text that does not fit was diverted to
        /// xtraProperty during loading.
        /// </summary>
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
        
        public ulong McastBase {
            get {
                return this.mcastBase;
            }
        }
        
        public ulong McastCum {
            get {
                return this.mcastCum;
            }
        }
        
        public ulong McastLast {
            get {
                return this.mcastLast;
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
        
        /// <summary>
        /// Same double handling as DropRate: culture-invariant parsing, with NaN and infinity
        /// possible.
        /// </summary>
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
        
        /// <summary>
        /// Same comma-separated form as DropThr, returned unsplit and unvalidated.
        /// </summary>
        public string McastThr {
            get {
                return this.mcastThr;
            }
        }
        
        /// <summary>
        /// Signed like DropTr; a negative value survives a load and write round trip as "-n".
        /// </summary>
        public long McastTr {
            get {
                return this.mcastTr;
            }
        }
        
        public ulong McastTrBase {
            get {
                return this.mcastTrBase;
            }
        }
        
        /// <summary>
        /// Returns null on a fresh object or when no modTs attribute was read; otherwise the exact
        /// text received.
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
        
        public ulong PktsBase {
            get {
                return this.pktsBase;
            }
        }
        
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }
        
        public ulong PktsLast {
            get {
                return this.pktsLast;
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
        
        /// <summary>
        /// Double parsed invariantly; a rate of "1.25" gives 1.25 whatever the machine's locale.
        /// </summary>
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
        
        /// <summary>
        /// Unsplit, unvalidated threshold list, in the same format as DropThr and McastThr.
        /// </summary>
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
        
        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
            }
        }
        
        /// <summary>
        /// Raw string. Callers wanting a time value must parse it themselves, and a malformed one
        /// passes through untouched.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Returns exactly what the repIntvStart attribute held; null if it was absent.
        /// </summary>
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
        
        public ulong UcastBase {
            get {
                return this.ucastBase;
            }
        }
        
        public ulong UcastCum {
            get {
                return this.ucastCum;
            }
        }
        
        public ulong UcastLast {
            get {
                return this.ucastLast;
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
        
        /// <summary>
        /// Double rate parsed and written through XmlConvert, so it round-trips without locale
        /// effects.
        /// </summary>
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
        
        /// <summary>
        /// Same unsplit comma-separated threshold text as the other Thr properties.
        /// </summary>
        public string UcastThr {
            get {
                return this.ucastThr;
            }
        }
        
        /// <summary>
        /// Signed long like the other Tr properties, unlike UcastTrBase, which is ulong.
        /// </summary>
        public long UcastTr {
            get {
                return this.ucastTr;
            }
        }
        
        public ulong UcastTrBase {
            get {
                return this.ucastTrBase;
            }
        }
        
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException before the list changes. Unlike the constructor, it does not set
        /// this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Fixes the element name to "opflexIDEpRxPkts1year", the same lowercase name given to
        /// Meta, and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxPkts1year", option);
        }
        
        /// <summary>
        /// With option Dirty on a clean object, nothing is written, not even an empty element. Each
        /// attribute write is gated on option All. Under any other option a written object
        /// therefore comes out as a bare element holding only what childWriteXml adds. Attributes
        /// appear in alphabetical order of wire name, matching Meta's property array, with
        /// childAction first.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The check happens before WriteStartElement, so on this path the writer is left
            // exactly as it was.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { 
               return;
            }

            // localName lets a caller write this object under another element name. LoadFromXml
            // never checks its own element's name, so reading such output still works.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // String attributes go out as stored, with no check against the patterns in their
                // meta entries.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert.ToString, which gives culture-invariant text that
                // parses back with the matching XmlConvert.To call in LoadFromXml; a cnt of 300
                // writes "300".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            }
            if (option == WriteXmlOption.All) {
                // dn is inherited rather than declared among this class's fields; LoadFromXml sets
                // it from the dn attribute.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((this.dropAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString((this.dropBase)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((this.dropCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString((this.dropLast)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((this.dropMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((this.dropMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((this.dropPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((this.dropRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((this.dropSpct)));
            }
            if (option == WriteXmlOption.All) {
                // A multi-name threshold such as "avgMajor,rateHigh" stays one attribute value.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // Signed value written through XmlConvert, so -5 appears as "-5" and reloads
                // through ToInt64.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((this.dropTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString((this.dropTrBase)));
            }
            if (option == WriteXmlOption.All) {
                // uint written as plain decimal digits; the largest value, 4294967295, reloads
                // through ToUInt32 without overflow.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString((this.mcastAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastBase", System.Xml.XmlConvert.ToString((this.mcastBase)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString((this.mcastCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastLast", System.Xml.XmlConvert.ToString((this.mcastLast)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString((this.mcastMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString((this.mcastMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString((this.mcastPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString((this.mcastRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString((this.mcastSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString((this.mcastTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTrBase", System.Xml.XmlConvert.ToString((this.mcastTrBase)));
            }
            if (option == WriteXmlOption.All) {
                // modTs is echoed as the exact text that was loaded, so a value that is not a
                // timestamp is written back as-is.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((this.pktsAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString((this.pktsBase)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((this.pktsCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString((this.pktsLast)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((this.pktsMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((this.pktsMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((this.pktsPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((this.pktsRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((this.pktsSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((this.pktsTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString((this.pktsTrBase)));
            }
            if (option == WriteXmlOption.All) {
                // Both interval bounds are written verbatim in the order end then start, following
                // alphabetical order rather than meaning.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The regex strips everything up to the last '/' outside square brackets, tracking
            // bracket depth with a .NET balancing group. For a dn of "uni/tn-x/ep-[p/32]" the
            // slash inside the brackets is passed over and rn="ep-[p/32]" is written. A non-empty
            // rn is written as stored, even if it differs from the dn's last segment.
            if (option == WriteXmlOption.All) {
                // The same fallback is applied on output, so an object whose rn was never filled
                // still writes one. For example, a dn of "a/b/c" writes rn="c". A dn with no
                // slash is written unchanged as the rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited. StatusMeta is the one ReadWrite entry, and its pattern
                // allows up to three of created, modified and deleted, for example
                // "created,modified".
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString((this.ucastAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastBase", System.Xml.XmlConvert.ToString((this.ucastBase)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString((this.ucastCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastLast", System.Xml.XmlConvert.ToString((this.ucastLast)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString((this.ucastMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString((this.ucastMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString((this.ucastPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString((this.ucastRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString((this.ucastSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString((this.ucastTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTrBase", System.Xml.XmlConvert.ToString((this.ucastTrBase)));
            }
            // Children come after all attributes, because XmlWriter accepts attributes only before
            // child content; option is passed on unchanged.
            this.childWriteXml(w, option);
            // Closes the element opened above; reached on every path except the early Dirty
            // return.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r on this object's start element. It reads the attributes in document order,
        /// then, unless the element is empty, creates and loads each child element until an end
        /// tag. When it returns through that end tag, r is left on it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child created below.
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws on text outside 0..65535 or on non-digits; the catch
                            // below then takes over.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Stored as given. The rn case further down reads this.dn, so dn has
                            // to be known before rn is processed.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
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
                            // Invariant parsing: "1,5" is rejected rather than read as one and a
                            // half, and the raw text goes to xtraProperty.
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            // Kept without applying DropThrMeta's pattern; unknown names are
                            // accepted.
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Accepts negatives; "9223372036854775808" overflows Int64 and is kept
                            // as text under "DropTr".
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Range 0..4294967295; anything wider throws and is kept as text.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "mcastTrBase":
                            this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            // Raw text; no timestamp parsing, so the pattern and the "never"
                            // constant in ModTsMeta play no part here.
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "pktsTrBase":
                            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // Stored unparsed, like modTs and repIntvStart.
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Attributes arrive in document order, so the dn fallback only sees
                            // the element's own dn when dn comes before rn. If rn is empty and dn
                            // is still null or empty, rn becomes the empty attribute value. With a
                            // non-empty rn attribute, the value is taken as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as given; the pattern in StatusMeta is not applied here.
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "ucastTrBase":
                            this.ucastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Any attribute without a case is kept under its name with the first
                            // letter upper-cased, so "fooBar" becomes the key "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) { 
			        // Reached when a conversion throws on bad format or overflow, or when the
			        // default case's Add throws. The indexer then stores the raw text, replacing
			        // any earlier entry under that key. The typed field keeps its previous value,
			        // because its assignment never ran.
			        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on here would consume the parent's
            // following nodes.
            if (empty) {
                return;
            }
            // If Read returns false at the end of input, the loop ends and the method returns
            // without error.
            while (r.Read()) {
                // The first EndElement seen here is taken as this element's close. Each child's
                // LoadFromXml must therefore leave the reader on or past its own end tag.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) { 
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) { 
                    continue;
                }
                // The child's type is chosen from the element name alone. It is added to child
                // before it loads, so it stays in the list even if its own LoadFromXml throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child continues from the same reader and handle, so its subtree is consumed
                // before this loop calls Read again.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text "None" on every call. string.Format with no arguments returns the
        /// format string unchanged, and neither dn nor the parent is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
