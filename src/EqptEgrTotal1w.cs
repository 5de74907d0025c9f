/*
 * Holds one read-only set of bytes*, pkts* and util* statistics, plus count, offset, timestamp and
 * interval fields, and converts it to and from XML. LoadFromXml is the only path that fills the
 * private fields. It parses each attribute of the current element with the matching XmlConvert
 * call, sends unknown or unparsable attributes to the inherited xtraProperty store, then creates
 * and loads one child per nested element through ClassFactory. WriteXml reverses this, writing
 * every field as an attribute for full output and then delegating children to childWriteXml. The
 * static AciPropertyMeta fields, gathered into Meta, record each attribute's name, CLR type and
 * access kind.
 */
using System;

using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used as instance members but are not
    /// declared in this non-partial class, so they come from ManagedObject or its bases. This class
    /// adds only its own statistics fields, their metadata and the XML mapping for them.
    /// </summary>
    public class EqptEgrTotal1w : ManagedObject
    {
        /// <summary>
        /// Every private field below is assigned only inside LoadFromXml and read by its getter and
        /// by WriteXml. No setter exists, so a new instance holds the type defaults (0, 0.0 or
        /// null) until XML is loaded into it. The C# type of each field decides which XmlConvert
        /// parser accepts its attribute and which overload formats it on output; changing one means
        /// changing all three places plus the matching typeof in its AciPropertyMeta.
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
        /// The Spct fields are ushort, so they hold 0 to 65535. An attribute such as "70000" makes
        /// XmlConvert.ToUInt16 throw, and the value then lands in xtraProperty while the field
        /// keeps whatever it held before.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr strings are stored exactly as received. LoadFromXml does not check them against
        /// the pattern in the matching Meta entry.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is a signed long while bytesTrBase is an unsigned ulong, so "-5" loads into
        /// bytesTr but fails for bytesTrBase and goes to xtraProperty instead. The same signed and
        /// unsigned split holds for pktsTr and pktsTrBase, and for utilTr (sbyte) and utilTrBase
        /// (byte).
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction is read and written like the other fields but has no AciPropertyMeta entry
        /// and is not listed in Meta.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// lastCollOffset is a uint, so a negative attribute value fails to parse and is kept only
        /// in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as raw text. No date parsing happens in this
        /// class, so any format the source sends is kept unchanged and written back unchanged.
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
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The util* statistics use byte, which holds 0 to 255, except utilTr, utilSpct and
        /// utilTtl. A value like "300" overflows XmlConvert.ToByte, so it is stored in xtraProperty
        /// and the field is left unchanged.
        /// </summary>
        private byte utilAvg;
        private byte utilLast;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is an sbyte with range -128 to 127. For example, "200" overflows ToSByte, while
        /// "-20" loads normally.
        /// </summary>
        private sbyte utilTr;
        private byte utilTrBase;
        private long utilTtl;
        /// <summary>
        /// This array is public, static and not readonly, and it is a separate instance from the
        /// {"admin"} array passed to Meta. Changing one therefore does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// The arguments give, in order, the property name, the XML attribute name used by WriteXml
        /// and LoadFromXml, the CLR type matching the field, the version constant and the access
        /// kind. These entries are ReadOnly, and the three nulls mean no extra limits or pattern.
        /// The attribute name here must match the string literals in the XML methods, or the
        /// metadata and the serialized form drift apart.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a comma-separated list of the listed threshold names. It allows up
        /// to 57 names each followed by a comma, then at most one more name. For example,
        /// "maxCrit,avgWarn" matches as one repetition of the comma group followed by a final name.
        /// The same pattern appears in the other Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// BytesTr is typed long here, so this entry agrees with the signed field and the
        /// XmlConvert.ToInt64 parse rather than with the ulong types of its neighbours.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two positions the other metas
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12 and a day from 00 to 31,
        /// then T and hh:mm:ss with hours 00 to 23. Optional three-digit fractional seconds and an
        /// optional offset may follow, and the offset accepts only a leading '+'. This entry alone
        /// also carries the two extra names "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but pass no extra
        /// names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only entry declared ReadWrite. Its pattern allows up to three
        /// comma-separated values drawn from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// typeof(sbyte) here matches the signed utilTr field. UtilTrBase just below is an unsigned
        /// byte.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;


        /// <summary>
        /// C# runs static field initializers in textual order, so Meta has to stay below every
        /// AciPropertyMeta it lists. If it were moved above them, the array would capture nulls.
        /// The list covers every property shown here except ChildAction and adds Dn, Rn and Status.
        /// The second name matches the element name WriteXml uses by default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1w", "eqptEgrTotal1w", "CDeqptEgrTotal1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{EqptEgrTotal1w.BytesAvgMeta, EqptEgrTotal1w.BytesBaseMeta, EqptEgrTotal1w.BytesCumMeta, EqptEgrTotal1w.BytesLastMeta, EqptEgrTotal1w.BytesMaxMeta, EqptEgrTotal1w.BytesMinMeta, EqptEgrTotal1w.BytesPerMeta, EqptEgrTotal1w.BytesRateMeta, EqptEgrTotal1w.BytesRateAvgMeta, EqptEgrTotal1w.BytesRateLastMeta, EqptEgrTotal1w.BytesRateMaxMeta, EqptEgrTotal1w.BytesRateMinMeta, EqptEgrTotal1w.BytesRateSpctMeta, EqptEgrTotal1w.BytesRateThrMeta, EqptEgrTotal1w.BytesRateTrMeta, EqptEgrTotal1w.BytesRateTrBaseMeta, EqptEgrTotal1w.BytesRateTtlMeta, EqptEgrTotal1w.BytesSpctMeta, EqptEgrTotal1w.BytesThrMeta, EqptEgrTotal1w.BytesTrMeta, EqptEgrTotal1w.BytesTrBaseMeta, EqptEgrTotal1w.CntMeta, EqptEgrTotal1w.DnMeta, EqptEgrTotal1w.LastCollOffsetMeta, EqptEgrTotal1w.ModTsMeta, EqptEgrTotal1w.PktsAvgMeta, EqptEgrTotal1w.PktsBaseMeta, EqptEgrTotal1w.PktsCumMeta, EqptEgrTotal1w.PktsLastMeta, EqptEgrTotal1w.PktsMaxMeta, EqptEgrTotal1w.PktsMinMeta, EqptEgrTotal1w.PktsPerMeta, EqptEgrTotal1w.PktsRateMeta, EqptEgrTotal1w.PktsRateAvgMeta, EqptEgrTotal1w.PktsRateLastMeta, EqptEgrTotal1w.PktsRateMaxMeta, EqptEgrTotal1w.PktsRateMinMeta, EqptEgrTotal1w.PktsRateSpctMeta, EqptEgrTotal1w.PktsRateThrMeta, EqptEgrTotal1w.PktsRateTrMeta, EqptEgrTotal1w.PktsRateTrBaseMeta, EqptEgrTotal1w.PktsRateTtlMeta, EqptEgrTotal1w.PktsSpctMeta, EqptEgrTotal1w.PktsThrMeta, EqptEgrTotal1w.PktsTrMeta, EqptEgrTotal1w.PktsTrBaseMeta, EqptEgrTotal1w.RepIntvEndMeta, EqptEgrTotal1w.RepIntvStartMeta, EqptEgrTotal1w.RnMeta, EqptEgrTotal1w.StatusMeta, EqptEgrTotal1w.UtilAvgMeta, EqptEgrTotal1w.UtilLastMeta, EqptEgrTotal1w.UtilMaxMeta, EqptEgrTotal1w.UtilMinMeta, EqptEgrTotal1w.UtilSpctMeta, EqptEgrTotal1w.UtilThrMeta, EqptEgrTotal1w.UtilTrMeta, EqptEgrTotal1w.UtilTrBaseMeta, EqptEgrTotal1w.UtilTtlMeta});


		/// <summary>
		/// Creates a detached instance with every field at its default and no parent link.
		/// LoadFromXml or the parent constructor is needed to give it data or a place in a tree.
		/// </summary>
		public EqptEgrTotal1w()
		{
		}

		/// <summary>
		/// Links the new object to pMo in both directions. pMo must not be null, because the second
		/// call dereferences it.
		/// </summary>
		public EqptEgrTotal1w(ManagedObject pMo)
		{
			// The parent reference is set on this object before it is added to the parent. Code
			// inside AddManagedObject therefore already sees the link.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks the object dirty so that IsDirty can report it and WriteXml with
		/// WriteXmlOption.Dirty does not skip it.
		/// </summary>
		public override void MarkDirty()
		{
			// This is a plain assignment, not an OR, so any bits in dirtyMask0 outside FLD_MASK0
			// are cleared and the mask ends up equal to FLD_MASK0.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Each getter returns its backing field unchanged. Before LoadFromXml has seen the
		/// attribute, the result is the type default, for example 0 here.
		/// </summary>
		public ulong BytesAvg
		{
			get
			{
				return this.bytesAvg;
			}
		}
		public ulong BytesBase
		{
			get
			{
				return this.bytesBase;
			}
		}
		public ulong BytesCum
		{
			get
			{
				return this.bytesCum;
			}
		}
		public ulong BytesLast
		{
			get
			{
				return this.bytesLast;
			}
		}
		public ulong BytesMax
		{
			get
			{
				return this.bytesMax;
			}
		}
		public ulong BytesMin
		{
			get
			{
				return this.bytesMin;
			}
		}
		public ulong BytesPer
		{
			get
			{
				return this.bytesPer;
			}
		}
		/// <summary>
		/// Returns the parsed double as is, which can be NaN or infinity if the source sent those
		/// forms.
		/// </summary>
		public double BytesRate
		{
			get
			{
				return this.bytesRate;
			}
		}
		public double BytesRateAvg
		{
			get
			{
				return this.bytesRateAvg;
			}
		}
		public double BytesRateLast
		{
			get
			{
				return this.bytesRateLast;
			}
		}
		public double BytesRateMax
		{
			get
			{
				return this.bytesRateMax;
			}
		}
		public double BytesRateMin
		{
			get
			{
				return this.bytesRateMin;
			}
		}
		public ushort BytesRateSpct
		{
			get
			{
				return this.bytesRateSpct;
			}
		}
		/// <summary>
		/// Returns null when no bytesRateThr attribute was loaded, because the field is never
		/// initialized otherwise.
		/// </summary>
		public string BytesRateThr
		{
			get
			{
				return this.bytesRateThr;
			}
		}
		public double BytesRateTr
		{
			get
			{
				return this.bytesRateTr;
			}
		}
		public double BytesRateTrBase
		{
			get
			{
				return this.bytesRateTrBase;
			}
		}
		public double BytesRateTtl
		{
			get
			{
				return this.bytesRateTtl;
			}
		}
		public ushort BytesSpct
		{
			get
			{
				return this.bytesSpct;
			}
		}
		public string BytesThr
		{
			get
			{
				return this.bytesThr;
			}
		}
		/// <summary>
		/// The only bytes* getter that can return a negative value, since the field is a long.
		/// </summary>
		public long BytesTr
		{
			get
			{
				return this.bytesTr;
			}
		}
		public ulong BytesTrBase
		{
			get
			{
				return this.bytesTrBase;
			}
		}
		/// <summary>
		/// Unlike the public statistics getters, this one is visible only to derived types and the
		/// same assembly.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
		/// <summary>
		/// Returns the raw timestamp text, or null if the attribute was absent.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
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
		public double PktsRateAvg
		{
			get
			{
				return this.pktsRateAvg;
			}
		}
		public double PktsRateLast
		{
			get
			{
				return this.pktsRateLast;
			}
		}
		public double PktsRateMax
		{
			get
			{
				return this.pktsRateMax;
			}
		}
		public double PktsRateMin
		{
			get
			{
				return this.pktsRateMin;
			}
		}
		public ushort PktsRateSpct
		{
			get
			{
				return this.pktsRateSpct;
			}
		}
		public string PktsRateThr
		{
			get
			{
				return this.pktsRateThr;
			}
		}
		public double PktsRateTr
		{
			get
			{
				return this.pktsRateTr;
			}
		}
		public double PktsRateTrBase
		{
			get
			{
				return this.pktsRateTrBase;
			}
		}
		public double PktsRateTtl
		{
			get
			{
				return this.pktsRateTtl;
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
		/// <summary>
		/// Signed like BytesTr, so it can be negative even though PktsTrBase cannot.
		/// </summary>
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
		/// Interval bounds are returned as text. Callers that need time values must parse them
		/// themselves.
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
		public byte UtilAvg
		{
			get
			{
				return this.utilAvg;
			}
		}
		public byte UtilLast
		{
			get
			{
				return this.utilLast;
			}
		}
		public byte UtilMax
		{
			get
			{
				return this.utilMax;
			}
		}
		public byte UtilMin
		{
			get
			{
				return this.utilMin;
			}
		}
		public ushort UtilSpct
		{
			get
			{
				return this.utilSpct;
			}
		}
		public string UtilThr
		{
			get
			{
				return this.utilThr;
			}
		}
		/// <summary>
		/// May be negative, from -128 to 127, unlike the other util* getters.
		/// </summary>
		public sbyte UtilTr
		{
			get
			{
				return this.utilTr;
			}
		}
		public byte UtilTrBase
		{
			get
			{
				return this.utilTrBase;
			}
		}
		/// <summary>
		/// A long, so it is much wider than the byte-sized util* values.
		/// </summary>
		public long UtilTtl
		{
			get
			{
				return this.utilTtl;
			}
		}
		/// <summary>
		/// Appends directly to the inherited child collection without setting any parent link. This
		/// differs from the parent constructor, which links both ways.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
 			// The explicit cast throws InvalidCastException if mo is not an AciBase. The object is
 			// then not added.
 			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses "eqptEgrTotal1w", the same XML name recorded in Meta, as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptEgrTotal1w", option);
		}

		/// <summary>
		/// Writes one element named localName. Every attribute is written only when option is
		/// WriteXmlOption.All. With any other option the element is written without attributes but
		/// still with its children, unless the dirty check below returns first.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element, and its children are not visited either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				 return;
			}
			// The start element must come before any WriteAttributeString call. Attributes written
			// after content or after WriteEndElement would belong to a different node or raise an
			// error.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
			{
				// Numeric fields are formatted with XmlConvert, which uses culture-invariant XML
				// Schema formats. This lets LoadFromXml read them back with the matching
				// XmlConvert parser.
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString((System.UInt64)bytesAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesBase", XmlConvert.ToString((System.UInt64)bytesBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesCum", XmlConvert.ToString((System.UInt64)bytesCum));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesLast", XmlConvert.ToString((System.UInt64)bytesLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesMax", XmlConvert.ToString((System.UInt64)bytesMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesMin", XmlConvert.ToString((System.UInt64)bytesMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesPer", XmlConvert.ToString((System.UInt64)bytesPer));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRate", XmlConvert.ToString((System.Double)bytesRate));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString((System.Double)bytesRateAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateLast", XmlConvert.ToString((System.Double)bytesRateLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString((System.Double)bytesRateMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString((System.Double)bytesRateMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString((System.UInt16)bytesRateSpct));
			}
			if(option == WriteXmlOption.All)
			{
				// String fields are written unchanged, so whatever LoadFromXml stored, including
				// threshold lists, comes out again as received.
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString((System.Double)bytesRateTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString((System.Double)bytesRateTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString((System.Double)bytesRateTtl));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString((System.UInt16)bytesSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesThr", bytesThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesTr", XmlConvert.ToString((System.Int64)bytesTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((System.UInt64)bytesTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				// childAction is written even though Meta has no entry for it.
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString((System.UInt16)cnt));
			}
			if(option == WriteXmlOption.All)
			{
				// dn comes from the base class and is written before rn, which may be derived from
				// it below.
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((System.UInt32)lastCollOffset));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString((System.UInt64)pktsAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsBase", XmlConvert.ToString((System.UInt64)pktsBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsCum", XmlConvert.ToString((System.UInt64)pktsCum));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsLast", XmlConvert.ToString((System.UInt64)pktsLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMax", XmlConvert.ToString((System.UInt64)pktsMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMin", XmlConvert.ToString((System.UInt64)pktsMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsPer", XmlConvert.ToString((System.UInt64)pktsPer));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRate", XmlConvert.ToString((System.Double)pktsRate));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString((System.Double)pktsRateAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateLast", XmlConvert.ToString((System.Double)pktsRateLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString((System.Double)pktsRateMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString((System.Double)pktsRateMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString((System.UInt16)pktsRateSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString((System.Double)pktsRateTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString((System.Double)pktsRateTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString((System.Double)pktsRateTtl));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString((System.UInt16)pktsSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsThr", pktsThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsTr", XmlConvert.ToString((System.Int64)pktsTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsTrBase", XmlConvert.ToString((System.UInt64)pktsTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if(option == WriteXmlOption.All)
			{
				// If rn is empty but dn is not, the output uses the part of dn after its last '/'
				// that lies outside square brackets; the stored rn is left unchanged. The
				// balancing group d counts '[' and ']', and the conditional rejects a '/' while
				// any bracket is open. For example, "a/b[c/d]/e" gives "e", and "x/y[p/q]" gives
				// "y[p/q]", because the slash inside the brackets is skipped. A dn with no
				// top-level '/' does not match, so rn becomes the whole dn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All)
			{
				// status is the one attribute whose metadata marks it ReadWrite, but it is still
				// written only under the All option like every other attribute.
				w.WriteAttributeString("status", status);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilAvg", XmlConvert.ToString((System.Byte)utilAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilLast", XmlConvert.ToString((System.Byte)utilLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilMax", XmlConvert.ToString((System.Byte)utilMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilMin", XmlConvert.ToString((System.Byte)utilMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilSpct", XmlConvert.ToString((System.UInt16)utilSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilThr", utilThr);
			}
			if(option == WriteXmlOption.All)
			{
				// Formatted as signed, so a negative utilTr is written with its minus sign and
				// reads back through ToSByte.
				w.WriteAttributeString("utilTr", XmlConvert.ToString((System.SByte)utilTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilTrBase", XmlConvert.ToString((System.Byte)utilTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("utilTtl", XmlConvert.ToString((System.Int64)utilTtl));
			}
			// Children are written after all attributes and before the end tag, so they appear as
			// nested elements. They receive the same option, so under Dirty each child decides for
			// itself whether to appear.
			childWriteXml(w, option);
			// Closes the element opened above. It is reached on every path that called
			// WriteStartElement, because the only early return happens before that call.
			w.WriteEndElement();
		}

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It first consumes
        /// all attributes, then reads nested elements as children until it meets the matching end
        /// tag. On return the reader sits on that end tag, or, for an empty element, still on its
        /// last attribute. The caller's next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// This must be read before moving to the attributes. Once the reader is on an
			// attribute node, IsEmptyElement reports false, and an empty element would then make
			// the loop below read into the following siblings.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any parsing, and the same handle is passed to every child
			// created below.
			SetHandle(Acihandle);
            #region Attributes
			// Namespace declarations are also attributes to XmlReader, so an xmlns attribute
			// reaches the default branch.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// r.Name includes any prefix, so a prefixed attribute such as "p:cnt" does not
					// match "cnt" and is kept in xtraProperty instead.
					switch (r.Name)
					{
						case "bytesAvg":
							// XmlConvert.ToUInt64 throws on empty text, a sign, a fraction or a
							// value above ulong range. The assignment then never happens and the
							// catch below keeps the raw text.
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
							// The assignment runs only after parsing succeeds, so a bad value
							// leaves the field at its earlier value, 0 on a new object.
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
							this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							// Threshold strings need no conversion, so they are copied as received
							// and cannot fail here.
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
							// A signed parse, so both "-5" and "5" load, while a fractional value
							// such as "1.5" throws and goes to xtraProperty.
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
						case "dn":
							// dn is stored as received. The rn case below depends on this value
							// already being set.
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
							// An empty rn attribute is replaced by the last top-level segment of
							// dn, using the same regular expression as WriteXml. This works only
							// if the dn attribute came earlier in the element. If rn comes first,
							// dn is still unset, and rn stays empty. An rn attribute that is
							// absent leaves rn untouched.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "utilAvg":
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
							// ToSByte accepts only -128 to 127. For example, "128" throws
							// OverflowException and the value is diverted to xtraProperty.
							this.utilTr = XmlConvert.ToSByte(r.Value);
							break;
						case "utilTrBase":
							this.utilTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "utilTtl":
							this.utilTtl = XmlConvert.ToInt64(r.Value);
							break;
						// Any attribute name not listed above is kept rather than dropped.
						default:
							// The key is the attribute name passed through Utils.FirstCharUpper.
							// If this Add throws, for example on a name already present, the catch
							// below runs and stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
                }
				catch (Exception)
				{
					// Any exception from a parse or from the Add above is swallowed here. The
					// indexer assignment adds the raw text, or replaces an earlier value under the
					// same key, so loading continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            #endregion
			// An empty element has no content or end tag to consume, so reading further would run
			// into the parent's remaining nodes.
			if (isEmpty)
				return;
			// The first Read moves from the last attribute to the element's first content node.
			// Each pass then handles one node of this element's content.
			while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first end element seen
                // at this level is this element's own closing tag.
                if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped without being
				// stored.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child's type is chosen by ClassFactory from the element name alone, using
				// the same names that WriteXml emits.
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the collection even if its
				// own loading returns early.
				this.child.Add(child);
				// The child reads its attributes and subtree from the same reader and returns
				// positioned on its own end tag or last attribute. This loop's next Read then
				// continues with the next sibling.
				child.LoadFromXml(r,Acihandle);
			}
        }
        /// <summary>
        /// Marked Obsolete, so callers compile with a warning. The method ignores all fields and
        /// the parent.
        /// </summary>
        [Obsolete("MakePDn method is deprecated. please use SetParentDn method instead.")]
        public string MakePDn()
		{
            // string.Format with no arguments returns the format text itself, so the method always
            // returns "None".
            string pDn = string.Format("None");
			return pDn;
		}
	}
}
