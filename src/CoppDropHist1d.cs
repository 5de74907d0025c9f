/*
 * Holds one record of drop counters and rates for bytes and packets, with thresholds, trend values
 * and a reporting interval, and moves that record to and from XML. LoadFromXml fills the private
 * fields from the attributes of one element. Any value that fails to parse, or that has no
 * matching field, goes into xtraProperty; nested elements then become child objects through
 * ClassFactory. WriteXml does the reverse, writing every field as an attribute and then the
 * children, but attributes appear only under WriteXmlOption.All. The static metadata describes
 * each attribute's name, type, access and value pattern, and MakeRn builds the relative name from
 * index. Every statistic field is private with a getter only, so LoadFromXml is the one method
 * here that assigns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Drop Rate History.
    /// </summary>
    public class CoppDropHist1d : ManagedObject
    {
        /// <summary>
        /// Byte counters, each filled only by XmlConvert.ToUInt64 in LoadFromXml. A value with a
        /// sign, a fraction or above 18446744073709551615 leaves the field unchanged and is kept as
        /// text in xtraProperty instead.
        /// </summary>
        private ulong bytesAvg;
        /// <summary>
        /// Cumulative, max, min and periodic counts are stored independently; nothing here keeps
        /// them consistent, so a loaded min above max is kept as given.
        /// </summary>
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Rates are doubles parsed with XmlConvert, which uses the XML Schema format rather than
        /// the current culture. The decimal point is always '.', and the tokens INF, -INF and NaN
        /// are accepted.
        /// </summary>
        private double bytesRate;
        /// <summary>
        /// Average, maximum and minimum rates are loaded and written exactly like bytesRate, with
        /// no check that min is at most max.
        /// </summary>
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Spct fields are 16-bit. An incoming value above 65535, such as 70000, fails
        /// XmlConvert.ToUInt16 and is kept as text in xtraProperty, while the field keeps its
        /// earlier value (0 on a new object).
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold strings are stored exactly as received, with no check against the pattern in
        /// BytesRateThrMeta; "maxCrit,avgWarn" is kept verbatim, and so is any other text.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Trend value, signed unlike the other byte counters and parsed with XmlConvert.ToInt64.
        /// "-5" is accepted here, while the same text sent to bytesAvg would land in xtraProperty.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Copied straight from the childAction attribute and written back unchanged; the class
        /// exposes it only through the protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// 16-bit like the Spct fields, so the same 65535 ceiling applies when it is loaded.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn turns it into the relative name, so index 7 gives
        /// "HDcoppDrop1d-7". If the attribute fails to parse, the old value stays and the rn
        /// follows that old value.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load;
        /// anything negative or larger goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text with no parsing, so whatever form the sender used
        /// survives a load followed by a write unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet counters mirror the byte counters field for field, with the same types and the
        /// same parse-or-xtraProperty handling in LoadFromXml.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        /// <summary>
        /// Same 16-bit limit as bytesRateSpct; "70000" would be kept in xtraProperty and the field
        /// left as it was.
        /// </summary>
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        /// <summary>
        /// Signed like bytesTr, so this is the one packet field that accepts a negative number.
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// Interval bounds, held as text like modTs and never parsed or compared, so nothing here
        /// checks that the start precedes the end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Privilege names for this class. The same two names are passed again as a separate
        /// literal array to Meta, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" }; 

        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and CLR
        /// type, the version constant and an access type, followed by arguments that most entries
        /// leave null or empty. Every entry except IndexMeta and StatusMeta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then an optional last name, so at most 58 names. "maxCrit,avgWarn"
        /// matches with one name in the repeated group and one in the final group. Both groups may
        /// be empty, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta. The four Thr entries each carry their own copy of
        /// this literal, so a new threshold name has to be added to every copy to be accepted by
        /// all four.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// typeof(long) matches the signed bytesTr field, the one byte property that accepts
        /// negative values.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// typeof(ushort) matches the 16-bit cnt field and its XmlConvert.ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots that every
        /// other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// IndexMeta is the only entry with AccessType.Naming; the index it describes fills the
        /// {index} placeholder in the rn format given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern accepts a four-digit year, month 01 to 12, day 00 to 31, and a
        /// 24-hour time with seconds. It also takes an optional three-digit fraction after a dot
        /// and an optional offset written as a plus sign and two two-digit parts. ModTsMeta also
        /// carries "defaultValue" and "never" in the array slot the other entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but carry no entries in
        /// the array where ModTs lists its two extra words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// RnMeta is ReadOnly; in this class rn is only assigned in LoadFromXml, and WriteXml may
        /// derive the written text from dn without changing the field.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the one ReadWrite entry. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified"; a word may appear
        /// more than once.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// Class metadata: XML element name coppDropHist1d, relative-name format
        /// HDcoppDrop1d-{index} (the same text MakeRn builds), OutputOnly access and the privilege
        /// pair. It also lists all 39 property metas in alphabetical order of property name; a new
        /// property needs both its own meta and a place in this array to appear here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1d", "coppDropHist1d", "HDcoppDrop1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string [] {"access-qos","admin"},
               new AciPropertyMeta[] {
                BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, 
                BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, 
                ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, 
                PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
                    }
               );
        /// <summary>
        /// Creates a detached record with every numeric field at 0 and every string field null;
        /// LoadFromXml is what fills it.
        /// </summary>
        public CoppDropHist1d()
        {
        }
        /// <summary>
        /// Attaches the new record to pMo in two steps: it records pMo as its parent, then has pMo
        /// add it as a child. A null pMo cannot work, because AddManagedObject is then called on
        /// null.
        /// </summary>
        public CoppDropHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the record dirty by setting dirtyMask0 to FLD_MASK0, which is 15 (bits 0 to 3).
        /// The assignment overwrites rather than ORs, so any other bits set in dirtyMask0 before
        /// are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only views of the loaded fields; with no setters, a caller changes these values
        /// only by loading new XML.
        /// </summary>
        public ulong BytesAvg { get { return bytesAvg; } }
        public ulong BytesCum { get { return bytesCum; } }
        public ulong BytesMax { get { return bytesMax; } }
        public ulong BytesMin { get { return bytesMin; } }
        public ulong BytesPer { get { return bytesPer; } }
        /// <summary>
        /// Rate getters return the double as parsed, which may be NaN or infinity if the XML
        /// carried NaN or INF.
        /// </summary>
        public double BytesRate { get { return bytesRate; } }
        public double BytesRateAvg { get { return bytesRateAvg; } }
        public double BytesRateMax { get { return bytesRateMax; } }
        public double BytesRateMin { get { return bytesRateMin; } }
        public ushort BytesRateSpct { get { return bytesRateSpct; } }
        /// <summary>
        /// Threshold getters return the raw text, which is null on a record whose XML never carried
        /// the attribute.
        /// </summary>
        public string BytesRateThr { get { return bytesRateThr; } }
        public double BytesRateTr { get { return bytesRateTr; } }
        public ushort BytesSpct { get { return bytesSpct; } }
        public string BytesThr { get { return bytesThr; } }
        public long BytesTr { get { return bytesTr; } }
        /// <summary>
        /// protected internal, so visible to derived classes and to code in the same assembly,
        /// unlike the public getters around it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong PktsAvg { get { return pktsAvg; } }
        public ulong PktsCum { get { return pktsCum; } }
        public ulong PktsMax { get { return pktsMax; } }
        public ulong PktsMin { get { return pktsMin; } }
        public ulong PktsPer { get { return pktsPer; } }
        public double PktsRate { get { return pktsRate; } }
        public double PktsRateAvg { get { return pktsRateAvg; } }
        public double PktsRateMax { get { return pktsRateMax; } }
        public double PktsRateMin { get { return pktsRateMin; } }
        public ushort PktsRateSpct { get { return pktsRateSpct; } }
        public string PktsRateThr { get { return pktsRateThr; } }
        public double PktsRateTr { get { return pktsRateTr; } }
        public ushort PktsSpct { get { return pktsSpct; } }
        public string PktsThr { get { return pktsThr; } }
        public long PktsTr { get { return pktsTr; } }
        /// <summary>
        /// Raw interval strings as loaded; a caller that needs times must parse them itself.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Four low bits, 1 | 2 | 4 | 8 = 15; MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0x1 << 0) |
                (uint)(0x1 << 1) |
                (uint)(0x1 << 2) |
                (uint)(0x1 << 3);
        private static Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Appends mo to the inherited child list after casting it to AciBase, so an mo of any
        /// other type throws InvalidCastException. Unlike the constructor that takes a parent, this
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes this record under the element name coppDropHist1d, the same name Meta gives the
        /// class, by delegating to the overload that takes an explicit name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppDropHist1d", option);
        }

        /// <summary>
        /// Writes one element and then its children. Under WriteXmlOption.Dirty, a clean record
        /// writes nothing. A dirty one writes the element with no attributes, because each
        /// attribute below is guarded by option == WriteXmlOption.All, and then passes the same
        /// option to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           // IsDirty is consulted only for the Dirty option; under All the record is always
           // written.
           if (option == WriteXmlOption.Dirty && !IsDirty())
           {
              // Returns before opening the element, so a clean record leaves no trace in the
              // output, not even an empty tag.
              return;
           }
           // The element is opened before any attribute, and every attribute must come before
           // childWriteXml, since XmlWriter rejects attributes once child content has started.
           w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, giving culture-independent text that the
                // matching XmlConvert parse in LoadFromXml reads back to the same value; 1.5 is
                // written as "1.5" whatever the current culture.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they are, without conversion and without any check
                // against the Thr pattern.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is written back exactly as it was loaded.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class. It is written before rn, so a reader that handles
                // attributes in order, as LoadFromXml does, already has dn when it meets an empty
                // rn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // The naming value, written as plain digits that LoadFromXml reads back with
                // XmlConvert.ToUInt16.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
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
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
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
                // When rn is empty but dn is set, the written rn is derived from dn and the field
                // itself is left unchanged. The pattern tracks bracket depth with a balancing
                // group and removes text up to the last slash outside any brackets.
                // "a/b[c/d]/HDcoppDrop1d-3" gives "HDcoppDrop1d-3", while "a/b[c/d]" gives
                // "b[c/d]". A dn with no such slash is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute and inside this element, with the same
            // option passed on.
            childWriteXml(w, option);
            // If nothing went inside, XmlWriter closes the element as a self-closing tag, as
            // happens for a dirty record with no children under the Dirty option.
            w.WriteEndElement();
        }
        /// <summary>
        /// Fills this record from the element at the reader's position: attributes first, then
        /// nested elements as children. A field with no matching attribute keeps its current value,
        /// so loading into a used object overlays values rather than resetting them.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute, because on an attribute
            // node it returns false. Reading it later would make a self-closing element look as if
            // it had content.
            bool empty = r.IsEmptyElement;
            // The handle defaults to null and is set before any parsing; the same value is passed
            // unchanged to each child's LoadFromXml below.
            this.SetHandle(Acihandle);
            // Walks every attribute of the element. The switch compares names case-sensitively, so
            // "BytesAvg" falls to the default branch rather than filling bytesAvg.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "bytesAvg":
                        // Numeric attributes all follow this shape: parse with XmlConvert and, on
                        // any exception, store the raw text in xtraProperty under the key
                        // Utils.FirstCharUpper makes from the name, leaving the field as it was.
                        // bytesAvg="12x" keeps the old bytesAvg and records "12x".
                        try
                        {
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          // The bare catch takes any exception, so format and overflow errors are
                          // handled alike: "-1" and "99999999999999999999" both end up here for a
                          // ulong field.
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesCum":
                        try
                        {
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesMax":
                        try
                        {
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesMin":
                        try
                        {
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesPer":
                        try
                        {
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRate":
                        try
                        {
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRateAvg":
                        try
                        {
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRateMax":
                        try
                        {
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRateMin":
                        try
                        {
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRateSpct":
                        try
                        {
                            // A value above 65535 overflows ushort: "70000" leaves bytesRateSpct
                            // unchanged and is kept as text.
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesRateThr":
                        // Thr strings are taken as they arrive, with no parse and so no route to
                        // xtraProperty.
                        this.bytesRateThr = r.Value;
                        break;
                    case "bytesRateTr":
                        try
                        {
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesSpct":
                        try
                        {
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "bytesThr":
                        this.bytesThr = r.Value;
                        break;
                    case "bytesTr":
                        try
                        {
                            // Signed parse: "-5" loads as -5 here, while the ulong byte fields
                            // send the same text to xtraProperty.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "childAction":
                        // Plain string copy, no validation.
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        try
                        {
                            // Same ushort limit as the Spct fields; a failed parse keeps the
                            // previous count.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "dn":
                        // dn is assigned as given; the rn case below can rebuild rn from it only
                        // if this attribute was read first.
                        this.dn = r.Value;
                        break;
                    case "index":
                        try
                        {
                            // If index fails to parse it keeps its previous value, and MakeRn then
                            // builds from that value: on a new object, "HDcoppDrop1d-0".
                            this.index = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "lastCollOffset":
                        try
                        {
                            // Unsigned 32-bit parse; a negative or oversized offset goes to
                            // xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "modTs":
                        // Timestamps are stored as text and not checked against the ModTs pattern.
                        this.modTs = r.Value;
                        break;
                    case "pktsAvg":
                        try
                        {
                            // Packet counters use the same parse-or-keep handling as their byte
                            // counterparts.
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsCum":
                        try
                        {
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsMax":
                        try
                        {
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsMin":
                        try
                        {
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsPer":
                        try
                        {
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRate":
                        try
                        {
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRateAvg":
                        try
                        {
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRateMax":
                        try
                        {
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRateMin":
                        try
                        {
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRateSpct":
                        try
                        {
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsRateThr":
                        this.pktsRateThr = r.Value;
                        break;
                    case "pktsRateTr":
                        try
                        {
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsSpct":
                        try
                        {
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "pktsThr":
                        this.pktsThr = r.Value;
                        break;
                    case "pktsTr":
                        try
                        {
                            // Signed parse, mirroring bytesTr.
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch
                        {
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "repIntvEnd":
                        // Interval ends are copied as text, like modTs.
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    // An empty rn is rebuilt from the last segment of dn. The pattern strips
                    // everything up to and including the final slash, so "a/b/HDcoppDrop1d-3"
                    // gives "HDcoppDrop1d-3". This works only if dn came earlier in the
                    // element; otherwise the empty value is kept.
                    case "rn":
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // status is inherited; its text is kept without checking the StatusMeta
                        // pattern.
                        this.status = r.Value;
                        break;
                    default:
                        // An attribute with no case above is kept in xtraProperty rather than
                        // dropped, under the same key form as failed parses; WriteXml here does
                        // not write it back.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no children and no end tag to read past, so the method
            // stops after the attributes.
            if (empty)
            {
                return;
            }
            // Reads the content nodes: text, comments and whitespace are skipped, each nested
            // element becomes a child, and the first end tag seen at this level ends the loop.
            // This relies on each child's LoadFromXml leaving the reader on that child's last
            // node, so the end tag met here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name chooses the class through ClassFactory, and the new child is
                // added to the list before it loads.
                AciBase _Mo = ClassFactory.CreateObject(r.Name) as AciBase;
                child.Add(_Mo);
                // The child reads its own attributes and subtree from the same reader, so the
                // shared position moves past it before the loop continues.
                _Mo.LoadFromXml(r, Acihandle);
            }
       }

        /// <summary>
        /// Builds the relative name from index alone, matching the HDcoppDrop1d-{index} format in
        /// Meta; index 12 gives "HDcoppDrop1d-12".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDcoppDrop1d-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" for every instance. String.Format with no placeholders
        /// returns its format unchanged, so no field affects the result.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
