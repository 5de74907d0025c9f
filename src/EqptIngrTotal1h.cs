/*
 * Holds one read-only record of statistic counters for bytes, packets and utilization, and
 * converts it to and from XML. LoadFromXml fills the private fields from the attributes of the
 * current element. Any unknown or unparsable attribute is kept as raw text in xtraProperty. It
 * then builds one child per nested element through ClassFactory and loads each child recursively
 * with the same handle. WriteXml does the reverse under WriteXmlOption.All, emitting every field
 * as an attribute and then the children. The static metadata fields describe each attribute. The
 * fields are private and only LoadFromXml assigns them, so the public properties expose exactly
 * what was last parsed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty, dirtyMask0 and the handle plumbing from
    /// ManagedObject and its bases. This class adds only the statistic fields and the code that
    /// maps them to XML attributes.
    /// </summary>
    public class EqptIngrTotal1h : ManagedObject
    {
        /// <summary>
        /// A separate array instance from the one passed to Meta, though both hold the single entry
        /// "admin". Because it is a public mutable array, a caller that writes into it changes what
        /// every reader of this field sees.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        
        /// <summary>
        /// Each field below maps one to one onto an XML attribute of the same name in both WriteXml
        /// and LoadFromXml. The C# type of each field decides which XmlConvert parser LoadFromXml
        /// uses. An attribute that does not fit the type leaves the field at its previous value.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// The Spct fields are ushort, so an attribute such as "70000" or "-1" overflows in
        /// XmlConvert.ToUInt16. The field then keeps its old value and the text goes to
        /// xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr fields are kept as raw strings and are never split or checked here. Their
        /// metadata pattern allows a comma-separated list of up to 58 tokens.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is signed long while its companion bytesTrBase is unsigned ulong. A negative
        /// value such as "-5" therefore parses here but would overflow for the Base field.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, unlike every other field, yet it is still read
        /// from and written to XML.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so counts from 0 to 65535 parse; "65536" lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A uint read with XmlConvert.ToUInt32, so values from 0 to 4294967295 parse.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the raw timestamp text, not as a DateTime. Its metadata pattern also lists
        /// "defaultValue" and "never" as values, and no conversion happens in this class.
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
        private double pktsRateAvg;
        private double pktsRateLast;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private double pktsRateTrBase;
        private double pktsRateTtl;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Both interval bounds stay as the strings received. Nothing here checks that the start
        /// precedes the end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The util fields other than utilTr, utilSpct, utilThr and utilTtl are byte, so each
        /// parses only 0 to 255.
        /// </summary>
        private byte utilAvg;
        private byte utilLast;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// The only sbyte field, so it accepts -128 to 127. It is read with XmlConvert.ToSByte,
        /// where the neighbouring util fields use ToByte.
        /// </summary>
        private sbyte utilTr;
        private byte utilTrBase;
        /// <summary>
        /// A signed long, unlike the byte-sized util fields around it, so large totals still parse.
        /// </summary>
        private long utilTtl;
        /// <summary>
        /// 15 is binary 1111, the four lowest bits. MarkDirty copies it into dirtyMask0 wholesale.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;
    /// <summary>
    /// Each descriptor passes, in order: property name, XML attribute name, CLR type, version,
    /// access type, two optional numeric slots, an optional pattern, a list of extra values, and a
    /// range list. The CLR type given here matches the field's declared type, which is also the
    /// type LoadFromXml parses into.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The Spct descriptors declare ushort, matching the ToUInt16 parses below.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern is one of 58 alternatives followed by a comma, repeated up to 57 times, then one
    /// optional final alternative without a comma. Examples it covers are "maxCrit" or
    /// "avgWarn,rateHigh". The same pattern is reused for every Thr property. Because every part is
    /// optional and there are no ^ or $ anchors, what it accepts depends on how AciPropertyMeta
    /// applies it.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Declares typeof(long) for the signed trend value, in contrast to typeof(ulong) on
    /// BytesTrBaseMeta.
    /// </summary>
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only descriptors that fill the two numeric slots, with 0 and 256. The
    /// other descriptors pass null in both.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp pattern is four-digit year, month 01–12, day 00–31 and 24-hour HH:MM:SS. It
    /// allows optional three-digit fractional seconds and an optional offset written only with '+'.
    /// Unlike the two interval descriptors, this one also lists "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta, but with an empty extra-value list.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Rn carries no pattern. When rn is empty but dn is known, WriteXml and LoadFromXml derive it
    /// from dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The only descriptor marked ReadWrite. Its pattern accepts a comma-separated list of up to
    /// three of created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The util descriptors other than Spct, Thr, Tr and Ttl declare typeof(byte), matching the
    /// 0–255 range of XmlConvert.ToByte.
    /// </summary>
    public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// typeof(sbyte) makes this the only signed single-byte property.
    /// </summary>
    public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The class descriptor gives the class name, the XML element name written by WriteXml, a
    /// second name with a "CD" prefix, the version, OutputOnly access and the "admin" privilege. It
    /// also lists all 59 property descriptors above, in the alphabetical attribute order WriteXml
    /// follows. childAction is the one attribute WriteXml emits that is missing from this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotal1h", "eqptIngrTotal1h", "CDeqptIngrTotal1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta });

        static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Creates a detached object with no parent and default field values. LoadFromXml is then
        /// expected to fill it, as the recursive child loop below does.
        /// </summary>
        public EqptIngrTotal1h()
        {
            
        }
        
        /// <summary>
        /// Links both directions at once: the new object records pMo as its parent, and pMo
        /// receives it as a managed child. A null pMo cannot work, because AddManagedObject is
        /// invoked on it.
        /// </summary>
        public EqptIngrTotal1h(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// mark all the dirty flags of this object to true. This is used for adding all the properties of object into an update request. 
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any other bits already set in dirtyMask0 are cleared and
            // only the four low bits remain set. Repeated calls leave the same value.
            this.dirtyMask0 = EqptIngrTotal1h.FLD_MASK0;;
        }
    /// <summary>
    /// All properties are get-only views of the private fields. Nothing in this class changes them
    /// except LoadFromXml, so a value stays at its type default (0, 0.0 or null) until the matching
    /// attribute is parsed.
    /// </summary>
    public ulong BytesAvg { get{ return this.bytesAvg; } }

    public ulong BytesBase { get{ return this.bytesBase; } }

    public ulong BytesCum { get{ return this.bytesCum; } }

    public ulong BytesLast { get{ return this.bytesLast; } }

    public ulong BytesMax { get{ return this.bytesMax; } }

    public ulong BytesMin { get{ return this.bytesMin; } }

    public ulong BytesPer { get{ return this.bytesPer; } }

    public double BytesRate { get{ return this.bytesRate; } }

    public double BytesRateAvg { get{ return this.bytesRateAvg; } }

    public double BytesRateLast { get{ return this.bytesRateLast; } }

    public double BytesRateMax { get{ return this.bytesRateMax; } }

    public double BytesRateMin { get{ return this.bytesRateMin; } }

    /// <summary>
    /// Spct values come back as ushort. An attribute that failed to parse shows up here as the
    /// previous value, with the text available in xtraProperty.
    /// </summary>
    public ushort BytesRateSpct { get{ return this.bytesRateSpct; } }

    /// <summary>
    /// Returns the raw threshold string exactly as received, possibly a comma-separated list, or
    /// null if the attribute never appeared.
    /// </summary>
    public string BytesRateThr { get{ return this.bytesRateThr; } }

    public double BytesRateTr { get{ return this.bytesRateTr; } }

    public double BytesRateTrBase { get{ return this.bytesRateTrBase; } }

    public double BytesRateTtl { get{ return this.bytesRateTtl; } }

    public ushort BytesSpct { get{ return this.bytesSpct; } }

    public string BytesThr { get{ return this.bytesThr; } }

    /// <summary>
    /// Signed, so a negative trend parsed from "-5" is returned as -5.
    /// </summary>
    public long BytesTr { get{ return this.bytesTr; } }

    public ulong BytesTrBase { get{ return this.bytesTrBase; } }

    /// <summary>
    /// protected internal, unlike the other properties, so only this assembly and derived classes
    /// can read childAction through it.
    /// </summary>
    protected internal string ChildAction { get{ return this.childAction; } }

    public ushort Cnt { get{ return this.cnt; } }

    public uint LastCollOffset { get{ return this.lastCollOffset; } }

    /// <summary>
    /// Returns the unparsed timestamp text. Callers needing a DateTime must convert it themselves.
    /// </summary>
    public string ModTs { get{ return this.modTs; } }

    public ulong PktsAvg { get{ return this.pktsAvg; } }

    public ulong PktsBase { get{ return this.pktsBase; } }

    public ulong PktsCum { get{ return this.pktsCum; } }

    public ulong PktsLast { get{ return this.pktsLast; } }

    public ulong PktsMax { get{ return this.pktsMax; } }

    public ulong PktsMin { get{ return this.pktsMin; } }

    public ulong PktsPer { get{ return this.pktsPer; } }

    public double PktsRate { get{ return this.pktsRate; } }

    public double PktsRateAvg { get{ return this.pktsRateAvg; } }

    public double PktsRateLast { get{ return this.pktsRateLast; } }

    public double PktsRateMax { get{ return this.pktsRateMax; } }

    public double PktsRateMin { get{ return this.pktsRateMin; } }

    public ushort PktsRateSpct { get{ return this.pktsRateSpct; } }

    public string PktsRateThr { get{ return this.pktsRateThr; } }

    public double PktsRateTr { get{ return this.pktsRateTr; } }

    public double PktsRateTrBase { get{ return this.pktsRateTrBase; } }

    public double PktsRateTtl { get{ return this.pktsRateTtl; } }

    public ushort PktsSpct { get{ return this.pktsSpct; } }

    public string PktsThr { get{ return this.pktsThr; } }

    public long PktsTr { get{ return this.pktsTr; } }

    public ulong PktsTrBase { get{ return this.pktsTrBase; } }

    /// <summary>
    /// Both interval bounds are returned as strings. No ordering between them is enforced in this
    /// class.
    /// </summary>
    public string RepIntvEnd { get{ return this.repIntvEnd; } }

    public string RepIntvStart { get{ return this.repIntvStart; } }

    /// <summary>
    /// Byte-sized, so 0–255.
    /// </summary>
    public byte UtilAvg { get{ return this.utilAvg; } }

    public byte UtilLast { get{ return this.utilLast; } }

    public byte UtilMax { get{ return this.utilMax; } }

    public byte UtilMin { get{ return this.utilMin; } }

    public ushort UtilSpct { get{ return this.utilSpct; } }

    public string UtilThr { get{ return this.utilThr; } }

    /// <summary>
    /// Signed byte, -128 to 127.
    /// </summary>
    public sbyte UtilTr { get{ return this.utilTr; } }

    public byte UtilTrBase { get{ return this.utilTrBase; } }

    /// <summary>
    /// A long total, independent of the byte-sized util fields.
    /// </summary>
    public long UtilTtl { get{ return this.utilTtl; } }

    /// <summary>
    /// Unlike the parent constructor, this only appends to the child list; it does not set the
    /// child's parent. The cast to AciBase fails at run time for an object that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }
    
    
    
    /// <summary>
    /// Writes the element under the name "eqptIngrTotal1h", the same XML name given to Meta. The
    /// option is passed through unchanged.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptIngrTotal1h", option);
    }
    
    /// <summary>
    /// localName lets a caller emit the same attributes under a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and a clean object, nothing at all is written, not even an empty element, so
        // callers can skip unchanged objects entirely.
        if(option == WriteXmlOption.Dirty && !this.IsDirty()) return; ;
        // From here on an element is always opened. Under any option other than All, every
        // attribute line below is skipped, and the element carries only what childWriteXml writes.
        w.WriteStartElement(localName);
        // Numbers go through XmlConvert.ToString, which is culture-invariant, so LoadFromXml's
        // XmlConvert parsers read the text back regardless of the machine's locale.
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
        // String fields are written as they are, with no check against the Thr pattern in their
        // metadata.
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", this.bytesThr);
        // The signed trend keeps its minus sign, so "-5" round-trips through ToInt64.
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
        // childAction is written even though Meta has no descriptor for it.
        if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        // dn comes from the base object. Its value also feeds the rn fallback two dozen lines
        // below.
        if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty and dn is not, rn is derived from dn. The regex counts '[' and ']' in
        // the group d and deletes everything up to the last '/' that sits outside brackets. For dn
        // "a/b-[x/y]/c" the slash inside [x/y] is skipped and the text "a/b-[x/y]/" is removed,
        // leaving "c". A dn with no top-level '/' is left unchanged.
        if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        // status is the base field, the one property whose metadata is ReadWrite.
        if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(this.utilAvg));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilLast", System.Xml.XmlConvert.ToString(this.utilLast));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(this.utilMax));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(this.utilMin));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(this.utilSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilThr", this.utilThr);
        // sbyte is written with its sign, for example "-3".
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(this.utilTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilTrBase", System.Xml.XmlConvert.ToString(this.utilTrBase));
        if(option == WriteXmlOption.All) w.WriteAttributeString("utilTtl", System.Xml.XmlConvert.ToString(this.utilTtl));
        // Called inside the open element, so children nest under it. The same option is handed
        // down, letting each child make its own All or Dirty decision.
        childWriteXml(w, option);
        // Closes the element opened above. It is reached only when the early return did not fire,
        // so start and end stay balanced.
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this object's start element. Attributes are read first, then child
    /// elements up to the matching end element. On return, a non-empty element leaves the reader on
    /// its end element. The same handle is set here and passed to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element. An empty element such as
        // <eqptIngrTotal1h bytesAvg="1"/> must skip the child loop entirely.
        bool isEmpty = r.IsEmptyElement;;
        // The handle is set before any parsing, so it is in place even if later attribute values
        // fail.
        this.SetHandle(Acihandle);
        // Visits each attribute once, in document order. Fields whose attribute is absent keep
        // their existing values rather than being reset.
        while(r.MoveToNextAttribute())
        {
        // The try covers one attribute at a time, so one bad value does not stop the rest from
        // loading.
        try
        {
        // Matching on r.Name is case-sensitive and exact. An attribute named "BytesAvg" goes to
        // the default branch instead of the field.
        switch (r.Name)
        {
        case "bytesAvg":
    	{
            // XmlConvert.ToUInt64 throws on text such as "abc" or "-1". The assignment is then
            // skipped, bytesAvg keeps its old value, and the catch stores the text.
            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesBase":
    	{
            this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesCum":
    	{
            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesLast":
    	{
            this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesMax":
    	{
            this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesMin":
    	{
            this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesPer":
    	{
            this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "bytesRate":
    	{
            // Parsed culture-invariantly, so "1.5" is accepted but a locale form such as "1,5"
            // throws and ends in xtraProperty.
            this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateAvg":
    	{
            this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateLast":
    	{
            this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateMax":
    	{
            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateMin":
    	{
            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateSpct":
    	{
            // A value above 65535 overflows ToUInt16 and is handled by the catch like any other
            // parse failure.
            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "bytesRateThr":
    	{
            // String attributes are copied without any check, so they never reach the catch.
            this.bytesRateThr = r.Value;
    	}
        break;
        case "bytesRateTr":
    	{
            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateTrBase":
    	{
            this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesRateTtl":
    	{
            this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "bytesSpct":
    	{
            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "bytesThr":
    	{
            this.bytesThr = r.Value;
    	}
        break;
        case "bytesTr":
    	{
            // Signed parse, so "-5" is accepted here while the same text would fail for the ulong
            // bytesTrBase.
            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
    	}
        break;
        case "bytesTrBase":
    	{
            this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "childAction":
    	{
            this.childAction = r.Value;
    	}
        break;
        case "cnt":
    	{
            // cnt accepts 0–65535. "70000" overflows and its text goes to xtraProperty["Cnt"].
            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "dn":
    	{
            // Setting dn here matters to the rn case below, which can only fall back to dn if the
            // dn attribute appeared earlier in the same element.
            this.dn = r.Value;
    	}
        break;
        case "lastCollOffset":
    	{
            // ToUInt32 rejects negative values and anything above 4294967295.
            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
    	}
        break;
        case "modTs":
    	{
            // Kept as text and not validated against the timestamp pattern in ModTsMeta.
            this.modTs = r.Value;
    	}
        break;
        case "pktsAvg":
    	{
            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsBase":
    	{
            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsCum":
    	{
            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsLast":
    	{
            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsMax":
    	{
            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsMin":
    	{
            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsPer":
    	{
            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "pktsRate":
    	{
            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateAvg":
    	{
            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateLast":
    	{
            this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateMax":
    	{
            this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateMin":
    	{
            this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateSpct":
    	{
            this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "pktsRateThr":
    	{
            this.pktsRateThr = r.Value;
    	}
        break;
        case "pktsRateTr":
    	{
            this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateTrBase":
    	{
            this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsRateTtl":
    	{
            this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
    	}
        break;
        case "pktsSpct":
    	{
            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "pktsThr":
    	{
            this.pktsThr = r.Value;
    	}
        break;
        case "pktsTr":
    	{
            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
    	}
        break;
        case "pktsTrBase":
    	{
            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
    	}
        break;
        case "repIntvEnd":
    	{
            this.repIntvEnd = r.Value;
    	}
        break;
        case "repIntvStart":
    	{
            this.repIntvStart = r.Value;
    	}
        break;
        case "rn":
    	{
            // Depends on attribute order. With dn="a/b-[x/y]/c" read first and rn="" present, rn
            // becomes "c". If rn comes before dn, this.dn still holds whatever it had beforehand,
            // and an empty rn stays empty or is derived from that older dn.
            this.rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
    	}
        break;
        case "status":
    	{
            // Copied as received, without checking the created/modified/deleted pattern.
            this.status = r.Value;
    	}
        break;
        case "utilAvg":
    	{
            // Byte parse, so "256" overflows and its text goes to xtraProperty["UtilAvg"] while
            // utilAvg keeps its previous value.
            this.utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
    	}
        break;
        case "utilLast":
    	{
            this.utilLast = System.Xml.XmlConvert.ToByte(r.Value);
    	}
        break;
        case "utilMax":
    	{
            this.utilMax = System.Xml.XmlConvert.ToByte(r.Value);
    	}
        break;
        case "utilMin":
    	{
            this.utilMin = System.Xml.XmlConvert.ToByte(r.Value);
    	}
        break;
        case "utilSpct":
    	{
            this.utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
    	}
        break;
        case "utilThr":
    	{
            this.utilThr = r.Value;
    	}
        break;
        case "utilTr":
    	{
            // The only signed-byte parse. "-3" is accepted, while "200" overflows.
            this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
    	}
        break;
        case "utilTrBase":
    	{
            this.utilTrBase = System.Xml.XmlConvert.ToByte(r.Value);
    	}
        break;
        case "utilTtl":
    	{
            // A long parse, unlike the byte-sized util neighbours.
            this.utilTtl = System.Xml.XmlConvert.ToInt64(r.Value);
    	}
        break;
        // Any attribute not listed above is kept rather than dropped, so it survives in
        // xtraProperty even though WriteXml never emits it.
        default:
            // The key is the attribute name passed through Utils.FirstCharUpper. If Add throws for
            // this attribute, the catch below assigns the same key by indexer instead.
            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    	break;
		}
        } 
        catch
        {
            // Handles both parse failures from the typed cases and a throwing Add from the default
            // case. Indexer assignment overwrites, so when two attributes map to the same key, the
            // later one wins.
            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
        }
        // An empty element has no children and no end-element node, so reading on would consume
        // siblings of this element.
        if(isEmpty) return ;
        // Walks the element's content one node at a time until its own end element.
        while(r.Read())
        {
            // The first end element met at this level is this object's own, because each child's
            // LoadFromXml consumes through its own end element before control returns here.
            if(r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace, comments and other non-element nodes are skipped; only elements
            // become children.
            if(r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen from the element name by ClassFactory, so nested
                // elements of any class can appear under this one.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // Added before it is loaded, so the child is in the list even if its own loading
                // later throws.
                this.child.Add(child);
// Recursion with the same handle. The child reads its own attributes and subtree and returns with
// the reader on its end element, ready for the next r.Read here.
child.LoadFromXml(r, Acihandle);;
        }
    }
    
    /// <summary>
    /// Returns the fixed text "None" whatever dn or parent holds. string.Format with no arguments
    /// returns the format string as is.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
   }
}
