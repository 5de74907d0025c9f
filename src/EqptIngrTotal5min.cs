/*
 * Mirrors one statistics record (byte, packet and utilization counters, their rates, threshold
 * flags and a reporting interval) as a read-only managed object that is filled from an XML element
 * and written back to one. LoadFromXml is the only code here that sets these fields. It converts
 * each known attribute to its field's type, sends unknown or unparsable attributes to
 * xtraProperty, and then builds one child object per nested element through ClassFactory. WriteXml
 * emits the same attribute names and recurses into the children through childWriteXml. The static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Output-only statistics object. Every private field below is assigned only in LoadFromXml, so
    /// an instance made with a constructor holds zeros and nulls until it is loaded from XML.
    /// </summary>
    public class EqptIngrTotal5min : ManagedObject
    {
        /// <summary>
        /// A public static array holding the single entry "admin". Meta receives its own separate
        /// array with the same entry, so editing this one at run time does not change what Meta
        /// reports.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The byte counters are unsigned 64-bit. LoadFromXml parses them with XmlConvert.ToUInt64,
        /// so text such as "-1" or "abc" throws inside the try. The raw text then goes to
        /// xtraProperty and the field keeps its previous value.
        /// </summary>
        private ulong bytesAvg;
        /// <summary>
        /// Each property meta pairs the PascalCase property name with the camelCase attribute name
        /// that LoadFromXml and WriteXml switch on, and with the field's CLR type. Renaming or
        /// retyping a field means changing all three together, or Meta will describe the XML
        /// differently from how it is parsed.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesBase;
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesCum;
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesLast;
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesMax;
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesMin;
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesPer;
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRate;
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateAvg;
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateLast;
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateMax;
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateMin;
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// A ushort holds 0 to 65535. An attribute such as "70000" makes XmlConvert.ToUInt16 throw
        /// OverflowException, and the text is kept in xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Stored exactly as read. Nothing in this class checks it against the pattern in
        /// BytesRateThrMeta.
        /// </summary>
        private string bytesRateThr;
        /// <summary>
        /// The pattern allows up to 57 comma-terminated tokens from the listed set, followed by an
        /// optional final token. "avgMajor,rateHigh" matches, and so does a single "defaultValue".
        /// Because every part is optional, an empty string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateTr;
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateTrBase;
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double bytesRateTtl;
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ushort bytesSpct;
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private string bytesThr;
        /// <summary>
        /// Each Thr meta carries its own copy of the threshold pattern string, so changing the
        /// allowed tokens means editing every copy.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Signed, unlike bytesTrBase. LoadFromXml reads it with ToInt64, so "-5" loads here, while
        /// the same text on bytesTrBase would throw and fall into xtraProperty.
        /// </summary>
        private long bytesTr;
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong bytesTrBase;
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Has no property meta and is absent from Meta's list. It is still read by LoadFromXml and
        /// written by WriteXml, and outside the class it is visible only through the protected
        /// internal ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed as ushort, so any value above 65535 goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn have metas but no backing field in this class. LoadFromXml and WriteXml use
        /// the inherited dn and rn members.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, which accepts 0 to 4294967295. A negative value throws
        /// and is kept in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Timestamp kept as the raw attribute string. It is never parsed into a date here.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to
        /// 23, minutes, seconds, optional three-digit fraction and optional "+hh:mm" offset. The
        /// extra array holds the words defaultValue and never, which the timestamp pattern itself
        /// does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The packet counters follow the same rules as the byte counters: unsigned 64-bit, parsed
        /// with ToUInt64, and a failed parse goes to xtraProperty.
        /// </summary>
        private ulong pktsAvg;
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsBase;
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsCum;
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsLast;
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsMax;
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsMin;
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsPer;
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRate;
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateAvg;
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateLast;
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateMax;
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateMin;
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ushort pktsRateSpct;
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private string pktsRateThr;
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateTr;
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateTrBase;
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private double pktsRateTtl;
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ushort pktsSpct;
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private string pktsThr;
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Signed like bytesTr and read with ToInt64. pktsTrBase next to it is unsigned.
        /// </summary>
        private long pktsTr;
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ulong pktsTrBase;
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Kept as the raw attribute string, with no date parsing.
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but without the extra defaultValue and
        /// never words. RepIntvStartMeta has the same shape.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        private string repIntvStart;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property here marked ReadWrite. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted plus one optional final word,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The utilization fields are bytes read with XmlConvert.ToByte. "300" or "-1" throws
        /// OverflowException, and the text lands in xtraProperty.
        /// </summary>
        private byte utilAvg;
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private byte utilLast;
        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private byte utilMax;
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private byte utilMin;
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private ushort utilSpct;
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private string utilThr;
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Signed byte, range -128 to 127, parsed with ToSByte. utilTrBase beside it is unsigned, 0
        /// to 255.
        /// </summary>
        private sbyte utilTr;
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        private byte utilTrBase;
        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// A 64-bit signed total read with ToInt64, unlike the byte-sized util fields around it.
        /// </summary>
        private long utilTtl;
        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0. It is not used anywhere else in this class.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Class-level description: output-only, "admin" privilege, and the property metas in
        /// alphabetical order of property name. That is the same order WriteXml writes its
        /// attributes in, except that childAction is written but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("EqptIngrTotal5min", "eqptIngrTotal5min", "CDeqptIngrTotal5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta});
        
        #region # Get/Set Properties of Managed Object

        /// <summary>
        /// The getters below only return their fields. No setters exist, so LoadFromXml is the only
        /// way these values change.
        /// </summary>
        public ulong BytesAvg
        {
            get
            {
                return bytesAvg;
            }
        }

        public ulong BytesBase
        {
            get
            {
                return bytesBase;
            }
        }

        public ulong BytesCum
        {
            get
            {
                return bytesCum;
            }
        }

        public ulong BytesLast
        {
            get
            {
                return bytesLast;
            }
        }

        public ulong BytesMax
        {
            get
            {
                return bytesMax;
            }
        }

        public ulong BytesMin
        {
            get
            {
                return bytesMin;
            }
        }

        public ulong BytesPer
        {
            get
            {
                return bytesPer;
            }
        }

        /// <summary>
        /// Returns the double as parsed. It may be NaN or infinity if the XML carried "NaN" or
        /// "INF".
        /// </summary>
        public double BytesRate
        {
            get
            {
                return bytesRate;
            }
        }

        public double BytesRateAvg
        {
            get
            {
                return bytesRateAvg;
            }
        }

        public double BytesRateLast
        {
            get
            {
                return bytesRateLast;
            }
        }

        public double BytesRateMax
        {
            get
            {
                return bytesRateMax;
            }
        }

        public double BytesRateMin
        {
            get
            {
                return bytesRateMin;
            }
        }

        public ushort BytesRateSpct
        {
            get
            {
                return bytesRateSpct;
            }
        }

        /// <summary>
        /// May be null if the loaded element had no bytesRateThr attribute, because the field
        /// starts out null.
        /// </summary>
        public string BytesRateThr
        {
            get
            {
                return bytesRateThr;
            }
        }

        public double BytesRateTr
        {
            get
            {
                return bytesRateTr;
            }
        }

        public double BytesRateTrBase
        {
            get
            {
                return bytesRateTrBase;
            }
        }

        public double BytesRateTtl
        {
            get
            {
                return bytesRateTtl;
            }
        }

        public ushort BytesSpct
        {
            get
            {
                return bytesSpct;
            }
        }

        public string BytesThr
        {
            get
            {
                return bytesThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the unsigned counters above it.
        /// </summary>
        public long BytesTr
        {
            get
            {
                return bytesTr;
            }
        }

        public ulong BytesTrBase
        {
            get
            {
                return bytesTrBase;
            }
        }

        /// <summary>
        /// Not public. It is read from the childAction attribute and written back unchanged, and it
        /// has no meta entry.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the raw timestamp text. Callers needing a date must parse it themselves.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ulong PktsAvg
        {
            get
            {
                return pktsAvg;
            }
        }

        public ulong PktsBase
        {
            get
            {
                return pktsBase;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return pktsCum;
            }
        }

        public ulong PktsLast
        {
            get
            {
                return pktsLast;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return pktsRate;
            }
        }

        public double PktsRateAvg
        {
            get
            {
                return pktsRateAvg;
            }
        }

        public double PktsRateLast
        {
            get
            {
                return pktsRateLast;
            }
        }

        public double PktsRateMax
        {
            get
            {
                return pktsRateMax;
            }
        }

        public double PktsRateMin
        {
            get
            {
                return pktsRateMin;
            }
        }

        public ushort PktsRateSpct
        {
            get
            {
                return pktsRateSpct;
            }
        }

        public string PktsRateThr
        {
            get
            {
                return pktsRateThr;
            }
        }

        public double PktsRateTr
        {
            get
            {
                return pktsRateTr;
            }
        }

        public double PktsRateTrBase
        {
            get
            {
                return pktsRateTrBase;
            }
        }

        public double PktsRateTtl
        {
            get
            {
                return pktsRateTtl;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return pktsThr;
            }
        }

        public long PktsTr
        {
            get
            {
                return pktsTr;
            }
        }

        public ulong PktsTrBase
        {
            get
            {
                return pktsTrBase;
            }
        }

        /// <summary>
        /// Returns the raw end-of-interval text, or null if the attribute was absent when loading.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        public byte UtilAvg
        {
            get
            {
                return utilAvg;
            }
        }

        public byte UtilLast
        {
            get
            {
                return utilLast;
            }
        }

        public byte UtilMax
        {
            get
            {
                return utilMax;
            }
        }

        public byte UtilMin
        {
            get
            {
                return utilMin;
            }
        }

        public ushort UtilSpct
        {
            get
            {
                return utilSpct;
            }
        }

        public string UtilThr
        {
            get
            {
                return utilThr;
            }
        }

        /// <summary>
        /// Signed, so it can report values below zero, down to -128.
        /// </summary>
        public sbyte UtilTr
        {
            get
            {
                return utilTr;
            }
        }

        public byte UtilTrBase
        {
            get
            {
                return utilTrBase;
            }
        }

        /// <summary>
        /// Signed 64-bit total, read from the utilTtl attribute.
        /// </summary>
        public long UtilTtl
        {
            get
            {
                return utilTtl;
            }
        }

        #endregion

        #region # Constructors
        /// <summary>
        /// Leaves every field at its default (zero or null) and links no parent. Call LoadFromXml
        /// to populate it.
        /// </summary>
        public EqptIngrTotal5min()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// already sees a linked child when AddManagedObject runs.
        /// </summary>
        public EqptIngrTotal5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Appends to the inherited child collection without checking for duplicates. Adding the
        /// same object twice makes WriteXml emit it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Assigns rather than combines, so dirtyMask0 becomes exactly FLD_MASK0 whatever bits it
        /// held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Write XML

        /// <summary>
        /// Writes under the element name "eqptIngrTotal5min", which matches the second name in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"eqptIngrTotal5min",option);
        }

        /// <summary>
        /// With option All, writes every attribute and then the children. With Dirty on an object
        /// that is not dirty, writes nothing at all. Any other case writes the element with no
        /// attributes but still with its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // This early return happens before WriteStartElement, so a clean object leaves no
            // trace in the output, not even an empty element, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The start tag must come first: WriteAttributeString only attaches to an open start
            // element, and childWriteXml adds content after the attributes.
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert.ToString, so they are culture-invariant and
            // LoadFromXml can read them back with the matching XmlConvert.To methods.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            // String fields are written as they are, with no check against the threshold pattern
            // in their meta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            // Written even though childAction has no meta, so the attribute survives a
            // load-and-write round trip.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn is the inherited member. There is no dn field in this class.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // If rn is empty and dn is set, rn is derived from dn. The regex counts square-bracket
            // depth and removes the longest prefix that ends in a "/" outside brackets. For
            // example, "a/b-[x/y]/c" gives "c", and "a/b-[x/y]" gives "b-[x/y]". If dn has no such
            // slash, nothing is removed and the whole dn is written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            // Status is the one ReadWrite property, but it is written only under option All, like
            // the rest.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilLast", XmlConvert.ToString(utilLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilThr", utilThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTrBase", XmlConvert.ToString(utilTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("utilTtl", XmlConvert.ToString(utilTtl));
            // Children are written inside this element, after all attributes and before the end
            // tag. The same option is passed down to them.
            childWriteXml(w, option);
            // Closes the element opened above. It is reached whenever the start tag was written.
            w.WriteEndElement();
        }

        #endregion

        #region Read XML

        /// <summary>
        /// Reads attributes of the element the reader is on, then consumes nested elements up to
        /// this element's end tag. The handle is stored and passed on to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes. Once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element, so a self-closing element could not
            // be recognized afterwards.
            var isEmptyElement = r.IsEmptyElement;
            // Stored before any attribute is read. The same handle object is later passed to each
            // child's LoadFromXml.
            SetHandle(Acihandle);
            // Walks the attributes in document order and leaves the reader on the last one, or on
            // the element if there are none. r.Read below then moves past the start tag.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one unparsable value does not stop the
                // remaining attributes from loading.
                try
                {
                    // The case labels must match the attribute names WriteXml writes. An attribute
                    // whose name matches no case is not lost; it goes to xtraProperty.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                        // A failure in ToUInt64 leaves bytesAvg unchanged. The raw text is kept
                        // through the catch below.
                        this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesBase":
                        this.bytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesCum":
                        this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesLast":
                        this.bytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMax":
                        this.bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMin":
                        this.bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesPer":
                        this.bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesRate":
                        this.bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateAvg":
                        this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateLast":
                        this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMax":
                        this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMin":
                        this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateSpct":
                        // For example, "65536" is one past ushort's range. ToUInt16 throws, and
                        // bytesRateSpct keeps its previous value.
                        this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesRateThr":
                        // Taken verbatim. An empty attribute gives an empty string, not null.
                        this.bytesRateThr = r.Value;
                        break;
                        case "bytesRateTr":
                        this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateTrBase":
                        this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateTtl":
                        this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesSpct":
                        this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesThr":
                        this.bytesThr = r.Value;
                        break;
                        case "bytesTr":
                        // Signed parse, so "-12" loads here. The same text on bytesTrBase would
                        // throw.
                        this.bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "bytesTrBase":
                        this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        // Sets the inherited dn. The rn fallback below can only see a dn that
                        // arrived in an earlier attribute.
                        case "dn":
                        this.dn = r.Value;
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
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
                        case "pktsRateAvg":
                        this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateLast":
                        this.pktsRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMax":
                        this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMin":
                        this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateSpct":
                        this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsRateThr":
                        this.pktsRateThr = r.Value;
                        break;
                        case "pktsRateTr":
                        this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateTrBase":
                        this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateTtl":
                        this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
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
                        // The fallback applies only when an rn attribute is present and empty. It
                        // uses this.dn as it stands at this point, so it sees the new dn only if
                        // the dn attribute came before rn. If rn is missing altogether, rn stays
                        // as it was, and WriteXml derives it from dn at write time.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "utilAvg":
                        // For example, "256" overflows a byte. ToByte throws and utilAvg is left
                        // as it was.
                        this.utilAvg = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilLast":
                        this.utilLast = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMax":
                        this.utilMax = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMin":
                        this.utilMin = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilSpct":
                        this.utilSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "utilThr":
                        this.utilThr = r.Value;
                        break;
                        case "utilTr":
                        // ToSByte accepts -128 to 127, so "200" throws and is kept in
                        // xtraProperty.
                        this.utilTr = XmlConvert.ToSByte(r.Value);
                        break;
                        case "utilTrBase":
                        this.utilTrBase = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilTtl":
                        this.utilTtl = XmlConvert.ToInt64(r.Value);
                        break;
                        // Any attribute not listed above, such as one added by a newer peer, is
                        // kept as raw text instead of being dropped.
                        default:
                        // The key is the attribute name passed through Utils.FirstCharUpper. If
                        // Add throws here, the catch below stores the value through the indexer
                        // instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A bare catch covers format and overflow errors from every case. The indexer
                    // overwrites any earlier entry under the same key, and the typed field keeps
                    // whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag. Reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement) return;
            // Each Read moves to the next node inside this element: children, text, whitespace or
            // comments.
            while (r.Read())
            {
                // The first end tag seen here is this element's own. This relies on each child's
                // LoadFromXml stopping on its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped, not stored.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type is chosen from the element name alone, so an unrecognized
                // child name depends on what ClassFactory returns.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded. If its LoadFromXml throws, a partly
                // filled child stays in the list.
                this.child.Add(child);
                // The child reads its own attributes and subtree with the same reader and handle.
                // It returns with the reader on its end tag, or on its last attribute if it was
                // self-closing.
                child.LoadFromXml(r,Acihandle);
            }
        }

        #endregion

        /// <summary>
        /// Returns a fixed value and does not look at dn, rn or the parent.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no placeholders and no arguments returns its text unchanged, so
            // the result is always "None".
            return string.Format("None");
        }
    }
}
