/*
 * Holds one read-only record of counter statistics in three groups (flood, multicast, unicast),
 * plus an index, timestamps and naming fields, all taken from the attributes of one XML element.
 * LoadFromXml fills the private fields from those attributes and builds child objects from nested
 * elements. The getters expose the fields, and WriteXml writes them back under the same attribute
 * names. The static metadata describes each attribute's name, CLR type, access kind and text
 * pattern. MakeRn builds this object's relative name from the index field.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    /// <summary>
    /// Every public statistic is get-only, so an instance holds only what LoadFromXml stored, or
    /// the type's default (zero or null) for any attribute that was absent. The inherited dn, rn,
    /// status, child list, dirty mask and extra-property store hold the rest of the state.
    /// </summary>
    public class EqptIngrBytesHist1mo : Calranex.Aci.ManagedObject {
        
        /// <summary>
        /// Lists the single privilege name "admin", the same value that is passed again inside
        /// Meta. The array is public and not readonly, so its contents and the reference itself can
        /// be replaced at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Each property meta passes the C# property name, then the XML attribute name used by
        /// WriteXml and LoadFromXml, the CLR type of the backing field, the version constant, and
        /// the access kind. It then passes three slots that are null here, an array of named
        /// constants (empty here) and a one-item range array. Cnt is declared as ushort, and
        /// LoadFromXml parses it with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass non-null values, 0 and 256, in the two slots
        /// after the access kind. Every other meta passes null there.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The flood group has nine metas: Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr. The
        /// multicast and unicast groups add six rate statistics (RateAvg, RateMax, RateMin,
        /// RateSpct, RateThr, RateTr), which flood lacks, so keep the groups aligned by name when
        /// editing.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FloodAvgMeta = new Calranex.Aci.AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta FloodCumMeta = new Calranex.Aci.AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta FloodMaxMeta = new Calranex.Aci.AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta FloodMinMeta = new Calranex.Aci.AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta FloodPerMeta = new Calranex.Aci.AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Rate values are typed double, unlike the ulong Avg/Cum/Max/Min/Per values. They are
        /// written and read through XmlConvert's double conversions.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FloodRateMeta = new Calranex.Aci.AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Spct fields are typed ushort, so LoadFromXml rejects any text above 65535 and stores it
        /// as an extra property instead.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FloodSpctMeta = new Calranex.Aci.AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The threshold pattern accepts a comma-separated list of up to 58 tokens: up to 57
        /// "token," groups followed by at most one bare token. For example,
        /// "cumulativeWarn,maxCrit" matches as one "cumulativeWarn," group and then "maxCrit".
        /// Because both parts may repeat zero times, an empty string also matches. FloodThr is
        /// stored and written as raw text, not parsed into flags.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FloodThrMeta = new Calranex.Aci.AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Tr fields for the byte groups are signed long, the only signed integer type in this
        /// class. XmlConvert.ToInt64 therefore accepts negative text here, such as "-5".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta FloodTrMeta = new Calranex.Aci.AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Index is the only meta with the Naming access kind. Its value fills the "{index}" slot
        /// of the name pattern in Meta and the text built by MakeRn. Because it is a ushort, the
        /// suffix ranges from 0 to 65535.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta IndexMeta = new Calranex.Aci.AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// LastCollOffset is an unsigned 32-bit value, parsed with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The timestamp pattern requires a four-digit year, a two-digit month from 01 to 12, a
        /// two-digit day, a "T", and hours 00–23 with two-digit minutes and seconds. An optional
        /// three-digit fraction after a dot and an optional offset that starts with a plus sign may
        /// follow. ModTs alone also lists the named constants "defaultValue" and "never".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The multicast metas mirror the unicast metas one for one, with the same types, access
        /// kinds and patterns.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MulticastAvgMeta = new Calranex.Aci.AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastCumMeta = new Calranex.Aci.AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastMaxMeta = new Calranex.Aci.AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastMinMeta = new Calranex.Aci.AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastPerMeta = new Calranex.Aci.AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// MulticastRate holds a single rate value. The four metas that follow (Avg, Max, Min,
        /// Spct) describe statistics over that rate and have no counterpart in the flood group.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateMeta = new Calranex.Aci.AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateAvgMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateMaxMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateMinMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateSpctMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// MulticastRateThr uses the same 58-token threshold pattern as FloodThr, applied to the
        /// rate statistics.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateThrMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastRateTrMeta = new Calranex.Aci.AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastSpctMeta = new Calranex.Aci.AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastThrMeta = new Calranex.Aci.AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta MulticastTrMeta = new Calranex.Aci.AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but have no named
        /// constants, so "never" is not listed for them.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Rn is read-only in the metadata, yet WriteXml and LoadFromXml both derive it from dn
        /// when it is empty.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas; for example, "created,modified" matches as
        /// one "created," group and then "modified". There is no setter for it in this class, so
        /// its value comes from XML or from the inherited base.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The unicast group has the same fifteen statistics as multicast, in the same order and
        /// with the same types.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UnicastAvgMeta = new Calranex.Aci.AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastCumMeta = new Calranex.Aci.AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastMaxMeta = new Calranex.Aci.AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastMinMeta = new Calranex.Aci.AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastPerMeta = new Calranex.Aci.AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateMeta = new Calranex.Aci.AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateAvgMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateMaxMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateMinMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateSpctMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// UnicastRateThr shares the threshold pattern used by every Thr meta in this class.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateThrMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastRateTrMeta = new Calranex.Aci.AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Aci.AciPropertyMeta UnicastSpctMeta = new Calranex.Aci.AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// UnicastThr holds the threshold text for the byte values, separate from UnicastRateThr
        /// above, which covers rates.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UnicastThrMeta = new Calranex.Aci.AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// UnicastTr is the signed long trend for the unicast byte values.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta UnicastTrMeta = new Calranex.Aci.AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Gathers the class-level metadata: the class name, the XML element name
        /// "eqptIngrBytesHist1mo" (the same one WriteXml uses), the name pattern filled by Index,
        /// the OutputOnly access kind, the privilege list and all 48 property metas. ChildAction
        /// has no meta even though WriteXml and LoadFromXml handle it. The property array must
        /// reference the static fields above, so it relies on their being initialized first; C#
        /// runs static field initializers in textual order, which holds as long as Meta stays below
        /// them.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("EqptIngrBytesHist1mo", "eqptIngrBytesHist1mo", "HDeqptIngrBytes1mo-{index}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                        "admin"}, new Calranex.Aci.AciPropertyMeta[] {
                        Calranex.Aci.EqptIngrBytesHist1mo.CntMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.DnMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodAvgMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodCumMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodMaxMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodMinMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodPerMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodRateMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodSpctMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodThrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.FloodTrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.IndexMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.LastCollOffsetMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.ModTsMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastAvgMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastCumMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastMaxMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastMinMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastPerMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateAvgMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateMaxMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateMinMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateSpctMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateThrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastRateTrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastSpctMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastThrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.MulticastTrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.RepIntvEndMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.RepIntvStartMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.RnMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.StatusMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastAvgMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastCumMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastMaxMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastMinMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastPerMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateAvgMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateMaxMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateMinMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateSpctMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateThrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastRateTrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastSpctMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastThrMeta,
                        Calranex.Aci.EqptIngrBytesHist1mo.UnicastTrMeta});
        
        /// <summary>
        /// Filled only from the "childAction" attribute and written back only when every attribute
        /// is written. It has no entry in Meta.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Stays 0 until LoadFromXml reads a "cnt" attribute that XmlConvert.ToUInt16 accepts.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// The ulong byte statistics hold values up to 18446744073709551615. XmlConvert.ToUInt64
        /// rejects negative or larger text, which then goes to the extra-property store.
        /// </summary>
        private ulong floodAvg;
        
        private ulong floodCum;
        
        private ulong floodMax;
        
        private ulong floodMin;
        
        private ulong floodPer;
        
        /// <summary>
        /// Any double, including infinities and NaN, can be held here. XmlConvert writes those as
        /// "INF", "-INF" and "NaN" and reads them back in the same form.
        /// </summary>
        private double floodRate;
        
        private ushort floodSpct;
        
        /// <summary>
        /// Holds threshold text exactly as received. Nothing in this class checks it against the
        /// pattern in FloodThrMeta.
        /// </summary>
        private string floodThr;
        
        private long floodTr;
        
        /// <summary>
        /// The naming value. Changing it changes what MakeRn returns, but it does not update rn or
        /// dn.
        /// </summary>
        private ushort index;
        
        private uint lastCollOffset;
        
        /// <summary>
        /// Timestamp kept as text, so no date parsing happens on load or write.
        /// </summary>
        private string modTs;
        
        private ulong multicastAvg;
        
        private ulong multicastCum;
        
        private ulong multicastMax;
        
        private ulong multicastMin;
        
        private ulong multicastPer;
        
        private double multicastRate;
        
        private double multicastRateAvg;
        
        private double multicastRateMax;
        
        private double multicastRateMin;
        
        private ushort multicastRateSpct;
        
        private string multicastRateThr;
        
        private double multicastRateTr;
        
        private ushort multicastSpct;
        
        private string multicastThr;
        
        private long multicastTr;
        
        /// <summary>
        /// The report interval bounds are kept as unparsed text in the same format as modTs.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private ulong unicastAvg;
        
        private ulong unicastCum;
        
        private ulong unicastMax;
        
        private ulong unicastMin;
        
        private ulong unicastPer;
        
        private double unicastRate;
        
        private double unicastRateAvg;
        
        private double unicastRateMax;
        
        private double unicastRateMin;
        
        private ushort unicastRateSpct;
        
        private string unicastRateThr;
        
        private double unicastRateTr;
        
        private ushort unicastSpct;
        
        private string unicastThr;
        
        private long unicastTr;
        
        /// <summary>
        /// 15 is binary 1111, the lowest four bits set. MarkDirty copies it into the inherited
        /// dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Leaves every statistic at its default and sets no parent; LoadFromXml is the usual way
        /// to fill an instance made this way.
        /// </summary>
        public EqptIngrBytesHist1mo() {
        }
        
        /// <summary>
        /// Sets the parent first and then registers this object with that parent, so both links
        /// exist once the constructor returns. A null pMo fails at the latest at the
        /// AddManagedObject call.
        /// </summary>
        public EqptIngrBytesHist1mo(Calranex.Aci.ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole inherited mask with FLD_MASK0 rather than OR-ing into it, so any bit
        /// outside the low four is cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only code in this assembly or in subclasses can read the child action; it has no public
        /// counterpart.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// No property in this class has a setter, so each public value reflects the last
        /// successful parse of its attribute.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }
        
        public ulong FloodCum {
            get {
                return this.floodCum;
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
        
        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name.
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
        
        /// <summary>
        /// Returns the raw timestamp text, or null if no "modTs" attribute was read.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }
        
        public ulong MulticastCum {
            get {
                return this.multicastCum;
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
        
        public double MulticastRateAvg {
            get {
                return this.multicastRateAvg;
            }
        }
        
        public double MulticastRateMax {
            get {
                return this.multicastRateMax;
            }
        }
        
        public double MulticastRateMin {
            get {
                return this.multicastRateMin;
            }
        }
        
        public ushort MulticastRateSpct {
            get {
                return this.multicastRateSpct;
            }
        }
        
        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }
        
        public double MulticastRateTr {
            get {
                return this.multicastRateTr;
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
        
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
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
        
        public double UnicastRateAvg {
            get {
                return this.unicastRateAvg;
            }
        }
        
        public double UnicastRateMax {
            get {
                return this.unicastRateMax;
            }
        }
        
        public double UnicastRateMin {
            get {
                return this.unicastRateMin;
            }
        }
        
        public ushort UnicastRateSpct {
            get {
                return this.unicastRateSpct;
            }
        }
        
        public string UnicastRateThr {
            get {
                return this.unicastRateThr;
            }
        }
        
        public double UnicastRateTr {
            get {
                return this.unicastRateTr;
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
        
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list without calling SetParentManagedObject or
        /// AddManagedObject, unlike the pMo constructor, so no parent link is recorded for mo.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            this.child.Add(((Calranex.Aci.AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses "eqptIngrBytesHist1mo" as the element name, matching the XML name in Meta, so
        /// output written here is named the same as the elements LoadFromXml is fed.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrBytesHist1mo", option);
        }
        
        /// <summary>
        /// The element name is a parameter, so the same attributes can be written under another
        /// name. Attributes appear in alphabetical order, with childAction first.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all: no
            // element, no attributes and no children. With any option other than All, a dirty
            // object still gets an element, but with no attributes from this class, only its
            // children.
            if (((option == Calranex.Aci.WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Opens the element before any attribute, because XmlWriter only attaches attributes
            // to an open start tag.
            w.WriteStartElement(localName);
            // Every attribute below is written only under the All option, so the attribute list is
            // all or nothing.
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // XmlConvert formats numbers without culture, so "cnt" always uses plain digits
                // and reads back with ToUInt16 in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // String fields are passed through unchanged, so threshold text round-trips
                // exactly as it was read.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // Writes the naming value, so reloading the output restores the same MakeRn
                // result.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(this.multicastRateAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(this.multicastRateMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(this.multicastRateMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(this.multicastRateSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(this.multicastRateTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // When rn is empty and dn is not, the attribute gets dn with its leading path
                // removed, up to and including the last slash outside square brackets. The
                // balancing group d counts open brackets, and the conditional refuses a slash
                // while d is non-empty. For example, dn "uni/if-[eth1/1]" gives "if-[eth1/1]",
                // because the slash inside the brackets cannot end the match. If dn has no slash
                // outside brackets, nothing matches and the whole dn is written. The derived text
                // is only written, never stored in rn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                // Writes the inherited status text as it stands, without checking it against the
                // pattern in StatusMeta.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(this.unicastRateAvg));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(this.unicastRateMax));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(this.unicastRateMin));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(this.unicastRateSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(this.unicastRateTr));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == Calranex.Aci.WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            // Children are written after all attributes and before the end tag, with the same
            // option, so a Dirty write still descends into them.
            this.childWriteXml(w, option);
            // Closes the element opened above; children written by childWriteXml become nested
            // inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes first, then any nested elements, and leaves the reader at this
        /// element's end tag, or on its last attribute when the element is self-closing. Fields
        /// missing from the XML keep whatever value they already had.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null) {
            // IsEmptyElement is captured before moving to the attributes, because once the reader
            // is on an attribute node it reports false, which would hide a self-closing element.
            bool c = r.IsEmptyElement;
            // The handle is set before anything is parsed and is passed on to every child loaded
            // below.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. Each one is handled independently, so one
            // bad value does not stop the others from loading.
            for (bool v = r.MoveToNextAttribute(); v == true; v = r.MoveToNextAttribute()) {
				// The try wraps each single attribute, so a failed conversion or a failed Add is
				// caught per attribute rather than ending the whole load.
				try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    // A value that does not fit a ushort throws here. For example, cnt="70000" is
                    // above 65535, so ToUInt16 throws, cnt keeps its earlier value, and the catch
                    // stores "70000" as an extra property under the key built from "cnt".
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "floodAvg":
                    this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodCum":
                    this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                    // ToInt64 accepts a leading minus sign, so a negative trend such as "-12"
                    // loads here, while the same text would fail in the ulong fields.
                    this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "index":
                    // Sets the naming value that MakeRn uses. Text above 65535 fails and goes to
                    // the extra-property store, leaving index unchanged.
                    this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    // Parsed as an unsigned 32-bit value. A negative value such as "-1" throws and
                    // falls to the catch.
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "multicastAvg":
                    this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastCum":
                    this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                case "multicastRateAvg":
                    this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateMax":
                    this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateMin":
                    this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateSpct":
                    this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "multicastRateThr":
                    this.multicastRateThr = r.Value;
                    break;
                case "multicastRateTr":
                    this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                // An empty or absent rn is derived from dn by removing everything up to and
                // including the last slash. This only works if dn has already been read. Because
                // attributes are read in document order, an rn attribute that comes before dn
                // keeps its own empty value.
                case "rn":
                    // A non-empty rn attribute is stored verbatim, with no check that it agrees
                    // with dn.
                    this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "unicastAvg":
                    this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastCum":
                    this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                case "unicastRateAvg":
                    this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateMax":
                    this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateMin":
                    this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateSpct":
                    this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "unicastRateThr":
                    this.unicastRateThr = r.Value;
                    break;
                case "unicastRateTr":
                    this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
				default :
                    // Any attribute name not matched above is kept as text in the extra-property
                    // store, under its name passed through Utils.FirstCharUpper. If Add rejects a
                    // repeated key, the catch below overwrites that entry instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
				}
				catch {
					// Reached when a typed conversion or the Add above throws. The raw text is
					// stored through the indexer, which replaces any earlier entry with the same
					// key, so the last value read wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children or end tag, so the method stops here. Reading
            // on would consume nodes that belong to the parent.
            if ((c == true)) {
                return;
            }
            // Each Read moves to the next node inside this element. Children consume their own
            // subtrees, so the first end tag seen here is this element's own.
            for (bool v = r.Read(); v == true; v = r.Read()) {
                // Returning on this end tag leaves the reader on it, so the caller's next Read
                // moves past this element.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // Chooses the child's class from the element name alone, through
                // ClassFactory.CreateObject.
                Calranex.Aci.AciBase aciObj = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                
                // The child is added to the list before it loads, so it is recorded in element
                // order even if its own loading later stops early.
                this.child.Add(aciObj);
                // The child reads its own attributes and subtree with the same handle. No parent
                // link is set for it here.
                aciObj.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index alone; for example, index 3 gives
        /// "HDeqptIngrBytes1mo-3". This matches the "{index}" pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrBytes1mo-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Always returns the fixed text "None", whatever the object's state. The format string has
        /// no placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
