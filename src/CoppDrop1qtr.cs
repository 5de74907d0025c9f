/*
 * Holds one read-only snapshot of byte and packet statistics: counters, rates, trend values,
 * threshold flag lists and report-interval timestamps. LoadFromXml is the only code that assigns
 * the statistic fields declared here. It walks the element's attributes, converts each known one
 * with XmlConvert into its typed field, keeps unknown or unconvertible attributes in xtraProperty,
 * and then builds nested elements as child objects through ClassFactory. WriteXml runs the other
 * way: it emits every field as an attribute under the coppDrop1qtr element only when the option is
 * All, then hands nested objects to childWriteXml. The static AciPropertyMeta fields describe each
 * attribute's name, type, access and value pattern, and the class-level Meta gathers them together
 * with the access privileges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Output-only managed object. Its public surface is getter-only statistics plus XML load and
    /// write, so a statistic can only gain a value by loading an element whose attributes carry it.
    /// </summary>
    public class CoppDrop1qtr : ManagedObject
    {

        /// <summary>
        /// Every private field below is assigned only in LoadFromXml, from the attribute of the
        /// same name. Each is exposed by a getter-only property and written back by WriteXml. A
        /// field whose attribute never arrives keeps its default: 0 for numbers, null for strings.
        /// bytesAvg is converted with XmlConvert.ToUInt64, so text such as "abc", "-5" or a number
        /// above 18446744073709551615 throws, and the raw text goes to xtraProperty instead.
        /// </summary>
        private UInt64 bytesAvg;

        /// <summary>
        /// A conversion that throws skips the assignment. If LoadFromXml runs twice on the same
        /// object and the second pass carries a bad bytesBase, the number from the first pass
        /// stays.
        /// </summary>
        private UInt64 bytesBase;

        /// <summary>
        /// Unsigned 64-bit, converted with XmlConvert.ToUInt64 like the other bytes counters.
        /// </summary>
        private UInt64 bytesCum;

        private UInt64 bytesLast;

        /// <summary>
        /// bytesMax and bytesMin are stored exactly as received. Nothing in this class compares
        /// them or checks their order.
        /// </summary>
        private UInt64 bytesMax;

        private UInt64 bytesMin;

        private UInt64 bytesPer;

        private double bytesRate;

        private double bytesRateAvg;

        private double bytesRateLast;

        private double bytesRateMax;

        private double bytesRateMin;

        /// <summary>
        /// UInt16 converted with XmlConvert.ToUInt16, so only 0 to 65535 load. For example, "65536"
        /// throws and lands in xtraProperty.
        /// </summary>
        private UInt16 bytesRateSpct;

        /// <summary>
        /// Holds the threshold flag list as raw text. LoadFromXml copies it verbatim, and nothing
        /// in this class checks it against the pattern in BytesRateThrMeta.
        /// </summary>
        private string bytesRateThr;

        private double bytesRateTr;

        private double bytesRateTrBase;

        private double bytesRateTtl;

        private UInt16 bytesSpct;

        private string bytesThr;

        /// <summary>
        /// Signed Int64, converted with XmlConvert.ToInt64, so a negative value such as "-20" loads
        /// as -20. bytesTrBase next to it is unsigned and would reject the same text.
        /// </summary>
        private Int64 bytesTr;

        private UInt64 bytesTrBase;

        /// <summary>
        /// Read and written as the childAction attribute like the other fields, but it has no entry
        /// in Meta's property list and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;

        /// <summary>
        /// UInt16 converted with XmlConvert.ToUInt16, so values above 65535 cannot be stored here.
        /// </summary>
        private UInt16 cnt;

        /// <summary>
        /// UInt32 converted with XmlConvert.ToUInt32, range 0 to 4294967295.
        /// </summary>
        private UInt32 lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text, not parsed into a date type. The expected shape is given
        /// by the pattern in ModTsMeta.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The pkts fields mirror the bytes fields one for one, with the same types and the same
        /// conversion calls in LoadFromXml. For instance, pktsTr is Int64 and pktsTrBase is UInt64,
        /// exactly as bytesTr and bytesTrBase are.
        /// </summary>
        private UInt64 pktsAvg;

        private UInt64 pktsBase;

        private UInt64 pktsCum;

        private UInt64 pktsLast;

        private UInt64 pktsMax;

        private UInt64 pktsMin;

        private UInt64 pktsPer;

        /// <summary>
        /// Double, like bytesRate, so infinities and NaN can arrive from INF and NaN attribute
        /// text.
        /// </summary>
        private double pktsRate;

        private double pktsRateAvg;

        private double pktsRateLast;

        private double pktsRateMax;

        private double pktsRateMin;

        /// <summary>
        /// UInt16 with the same 0 to 65535 limit as bytesRateSpct.
        /// </summary>
        private UInt16 pktsRateSpct;

        private string pktsRateThr;

        private double pktsRateTr;

        private double pktsRateTrBase;

        private double pktsRateTtl;

        private UInt16 pktsSpct;

        /// <summary>
        /// Raw threshold list text, copied verbatim like bytesThr.
        /// </summary>
        private string pktsThr;

        /// <summary>
        /// Signed, so negative text loads, unlike the unsigned pktsTrBase below.
        /// </summary>
        private Int64 pktsTr;

        private UInt64 pktsTrBase;

        /// <summary>
        /// Raw timestamp text. Nothing here checks that repIntvStart comes before repIntvEnd.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// 15 is binary 1111. MarkDirty copies it into dirtyMask0, which sets exactly the low four
        /// bits of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The same two privilege names are passed again as a separate array literal to Meta below,
        /// so editing this array does not change Meta, and the reverse holds too.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-qos",
            "admin"};
        /// <summary>
        /// Describes the bytesAvg attribute. The first string equals the property name and the
        /// second equals the attribute name used in WriteXml and the LoadFromXml switch. The typeof
        /// argument matches the field's UInt64. Like almost every meta here it is ReadOnly and
        /// passes null for both uint arguments and for the pattern. It also carries an empty string
        /// list and the single range string that every meta in this class shares.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesAvgMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesAvg",
            "bytesAvg",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Its second string, bytesBase, must stay equal to the attribute name written and read
        /// below, or the meta no longer describes what is actually serialized.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesBase",
            "bytesBase",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The typeof argument is written out by hand. If the bytesCum field's type changes, this
        /// argument has to change with it.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesCumMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesCum",
            "bytesCum",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Unpatterned and read-only, like the other unsigned counter metas above it.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesLastMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesLast",
            "bytesLast",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching bytesMax and its ToUInt64 conversion.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesMaxMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesMax",
            "bytesMax",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching bytesMin.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesMinMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesMin",
            "bytesMin",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching bytesPer.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesPerMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesPer",
            "bytesPer",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRate",
            "bytesRate",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateAvg.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateAvgMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateAvg",
            "bytesRateAvg",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateLast.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateLastMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateLast",
            "bytesRateLast",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateMax.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateMaxMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateMax",
            "bytesRateMax",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateMin.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateMinMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateMin",
            "bytesRateMin",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt16, matching the bytesRateSpct field and its ToUInt16 conversion.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateSpctMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateSpct",
            "bytesRateSpct",
            typeof(UInt16),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The pattern accepts a comma-separated list from a fixed vocabulary of 58 names:
        /// defaultValue, unspecified, and each of eight prefixes (cumulative, periodic, max, min,
        /// avg, rate, trend, lastReading) joined with Warn, Crit, Low, Major, Minor, High or
        /// Recovering. The first group allows up to 57 comma-terminated entries and the last allows
        /// one final entry, for at most 58. For example, "maxCrit,avgWarn" matches as "maxCrit,"
        /// plus "avgWarn". Both parts are optional, so the empty string also fits, and repeats are
        /// not excluded.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateThrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateThr",
            "bytesRateThr",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor" +
            "|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|p" +
            "eriodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|l" +
            "astReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rate" +
            "Low|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastRe" +
            "adingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWar" +
            "n|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|la" +
            "stReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecoverin" +
            "g|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCri" +
            "t|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultV" +
            "alue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|c" +
            "umulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicReco" +
            "vering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingR" +
            "ecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulat" +
            "iveHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|p" +
            "eriodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|" +
            "cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLo" +
            "w|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadi" +
            "ngCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|ma" +
            "xMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateTr.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateTrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateTr",
            "bytesRateTr",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateTrBase.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateTrBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateTrBase",
            "bytesRateTrBase",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching bytesRateTtl.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesRateTtlMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesRateTtl",
            "bytesRateTtl",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt16, matching bytesSpct.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesSpctMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesSpct",
            "bytesSpct",
            typeof(UInt16),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Carries the same threshold pattern text as BytesRateThrMeta, character for character.
        /// The four threshold metas each hold their own copy of the literal, so an edit to the
        /// vocabulary must be repeated in all four.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesThrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesThr",
            "bytesThr",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor" +
            "|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|p" +
            "eriodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|l" +
            "astReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rate" +
            "Low|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastRe" +
            "adingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWar" +
            "n|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|la" +
            "stReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecoverin" +
            "g|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCri" +
            "t|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultV" +
            "alue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|c" +
            "umulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicReco" +
            "vering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingR" +
            "ecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulat" +
            "iveHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|p" +
            "eriodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|" +
            "cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLo" +
            "w|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadi" +
            "ngCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|ma" +
            "xMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Int64, matching the signed bytesTr field. The meta that follows is UInt64, as its field
        /// is.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesTrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesTr",
            "bytesTr",
            typeof(Int64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching bytesTrBase.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta BytesTrBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "BytesTrBase",
            "bytesTrBase",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt16, matching cnt.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta CntMeta =
            new Calranex.Aci.AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(UInt16),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Passes 0u and 256u in the two uint positions where most metas pass null; RnMeta does the
        /// same. No field in this class holds dn. WriteXml and LoadFromXml use the inherited dn
        /// instead.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta DnMeta =
            new Calranex.Aci.AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            ((uint)0u),
            ((uint)256u),
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt32, matching lastCollOffset and its ToUInt32 conversion.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta LastCollOffsetMeta =
            new Calranex.Aci.AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(UInt32),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The pattern expects four year digits, a month from 01 to 12, and a day that is 30, 31,
        /// or two digits starting with 0 to 2. Then come a T, an hour from 00 to 23, and minutes
        /// and seconds from 00 to 59. An optional dot with exactly three fraction digits may
        /// follow, then an optional offset that must start with + and two digit pairs each up to
        /// 59. Its list "defaultValue", "never" is the only non-empty string list among these
        /// metas.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta ModTsMeta =
            new Calranex.Aci.AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never"},
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The pkts metas repeat the bytes metas with pkts in both names and the same types, access
        /// and arguments, so the two groups should be edited together.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsAvgMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsAvg",
            "pktsAvg",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsBase.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsBase",
            "pktsBase",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsCum.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsCumMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsCum",
            "pktsCum",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsLast.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsLastMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsLast",
            "pktsLast",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsMax.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsMaxMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsMax",
            "pktsMax",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsMin.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsMinMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsMin",
            "pktsMin",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsPer.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsPerMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsPer",
            "pktsPer",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRate.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRate",
            "pktsRate",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateAvg.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateAvgMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateAvg",
            "pktsRateAvg",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateLast.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateLastMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateLast",
            "pktsRateLast",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateMax.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateMaxMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateMax",
            "pktsRateMax",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateMin.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateMinMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateMin",
            "pktsRateMin",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt16, matching pktsRateSpct.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateSpctMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateSpct",
            "pktsRateSpct",
            typeof(UInt16),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Same threshold pattern as BytesRateThrMeta, so the same 58-name, comma-separated rule
        /// applies to pktsRateThr text.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateThrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateThr",
            "pktsRateThr",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor" +
            "|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|p" +
            "eriodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|l" +
            "astReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rate" +
            "Low|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastRe" +
            "adingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWar" +
            "n|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|la" +
            "stReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecoverin" +
            "g|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCri" +
            "t|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultV" +
            "alue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|c" +
            "umulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicReco" +
            "vering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingR" +
            "ecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulat" +
            "iveHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|p" +
            "eriodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|" +
            "cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLo" +
            "w|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadi" +
            "ngCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|ma" +
            "xMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateTr.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateTrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateTr",
            "pktsRateTr",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateTrBase.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateTrBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateTrBase",
            "pktsRateTrBase",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Double, matching pktsRateTtl.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsRateTtlMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsRateTtl",
            "pktsRateTtl",
            typeof(double),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt16, matching pktsSpct.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsSpctMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsSpct",
            "pktsSpct",
            typeof(UInt16),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The fourth copy of the threshold pattern, describing pktsThr.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsThrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsThr",
            "pktsThr",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor" +
            "|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|p" +
            "eriodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|l" +
            "astReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rate" +
            "Low|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastRe" +
            "adingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWar" +
            "n|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|la" +
            "stReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecoverin" +
            "g|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCri" +
            "t|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultV" +
            "alue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|c" +
            "umulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicReco" +
            "vering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingR" +
            "ecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulat" +
            "iveHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|p" +
            "eriodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|" +
            "cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLo" +
            "w|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadi" +
            "ngCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|ma" +
            "xMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Int64, matching the signed pktsTr field.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsTrMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsTr",
            "pktsTr",
            typeof(Int64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// UInt64, matching pktsTrBase.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta PktsTrBaseMeta =
            new Calranex.Aci.AciPropertyMeta(
            "PktsTrBase",
            "pktsTrBase",
            typeof(UInt64),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but an empty string list.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta RepIntvEndMeta =
            new Calranex.Aci.AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Same pattern and list as RepIntvEndMeta.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta RepIntvStartMeta =
            new Calranex.Aci.AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// Same 0u and 256u arguments as DnMeta. rn is likewise inherited, and both XML methods can
        /// derive it from dn.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta RnMeta =
            new Calranex.Aci.AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly,
            ((uint)0u),
            ((uint)256u),
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295"});


        /// <summary>
        /// The only meta here marked ReadWrite. Its pattern allows up to three of created, modified
        /// and deleted: two comma-terminated entries plus one final, for example
        /// "created,modified". The empty string also fits.
        /// </summary>
        public static readonly  Calranex.Aci.AciPropertyMeta StatusMeta =
            new Calranex.Aci.AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295"});

        /// <summary>
        /// Static field initializers run in textual order, so every property meta above already
        /// exists when this array is built. If Meta were moved above them, the array would hold
        /// nulls. The second name matches the element name WriteXml uses. The property list is in
        /// alphabetical order and has no entry for childAction.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta =
            new Calranex.Aci.AciMoMeta(
            "CoppDrop1qtr",
            "coppDrop1qtr",
            "CDcoppDrop1qtr",
            Calranex.Aci._VersionMeta.Version102j,
            Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
                "access-qos",
                "admin"},
            new Calranex.Aci.AciPropertyMeta[] {
                Calranex.Aci.CoppDrop1qtr.BytesAvgMeta,
                Calranex.Aci.CoppDrop1qtr.BytesBaseMeta,
                Calranex.Aci.CoppDrop1qtr.BytesCumMeta,
                Calranex.Aci.CoppDrop1qtr.BytesLastMeta,
                Calranex.Aci.CoppDrop1qtr.BytesMaxMeta,
                Calranex.Aci.CoppDrop1qtr.BytesMinMeta,
                Calranex.Aci.CoppDrop1qtr.BytesPerMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateAvgMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateLastMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateMaxMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateMinMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateSpctMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateThrMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateTrMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateTrBaseMeta,
                Calranex.Aci.CoppDrop1qtr.BytesRateTtlMeta,
                Calranex.Aci.CoppDrop1qtr.BytesSpctMeta,
                Calranex.Aci.CoppDrop1qtr.BytesThrMeta,
                Calranex.Aci.CoppDrop1qtr.BytesTrMeta,
                Calranex.Aci.CoppDrop1qtr.BytesTrBaseMeta,
                Calranex.Aci.CoppDrop1qtr.CntMeta,
                Calranex.Aci.CoppDrop1qtr.DnMeta,
                Calranex.Aci.CoppDrop1qtr.LastCollOffsetMeta,
                Calranex.Aci.CoppDrop1qtr.ModTsMeta,
                Calranex.Aci.CoppDrop1qtr.PktsAvgMeta,
                Calranex.Aci.CoppDrop1qtr.PktsBaseMeta,
                Calranex.Aci.CoppDrop1qtr.PktsCumMeta,
                Calranex.Aci.CoppDrop1qtr.PktsLastMeta,
                Calranex.Aci.CoppDrop1qtr.PktsMaxMeta,
                Calranex.Aci.CoppDrop1qtr.PktsMinMeta,
                Calranex.Aci.CoppDrop1qtr.PktsPerMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateAvgMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateLastMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateMaxMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateMinMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateSpctMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateThrMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateTrMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateTrBaseMeta,
                Calranex.Aci.CoppDrop1qtr.PktsRateTtlMeta,
                Calranex.Aci.CoppDrop1qtr.PktsSpctMeta,
                Calranex.Aci.CoppDrop1qtr.PktsThrMeta,
                Calranex.Aci.CoppDrop1qtr.PktsTrMeta,
                Calranex.Aci.CoppDrop1qtr.PktsTrBaseMeta,
                Calranex.Aci.CoppDrop1qtr.RepIntvEndMeta,
                Calranex.Aci.CoppDrop1qtr.RepIntvStartMeta,
                Calranex.Aci.CoppDrop1qtr.RnMeta,
                Calranex.Aci.CoppDrop1qtr.StatusMeta});

        /// <summary>
        /// Leaves every field at its default and links no parent. After this, LoadFromXml is the
        /// only way to fill in the statistics.
        /// </summary>
        public CoppDrop1qtr()
        {
        }

        // constructor
        public CoppDrop1qtr(Calranex.Aci.ManagedObject pMo)
        {
            // The back-reference is set before the parent registers this object. A null pMo fails
            // with a NullReferenceException at the AddManagedObject call at the latest.
            this.SetParentManagedObject(pMo);
            // Constructing with a parent changes the parent: its list now includes this object,
            // and each call adds a separate new instance.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any bit above the low
        /// four is cleared. No property here has a setter, so this is the one method in the class
        /// that changes the mask. WriteXml with the Dirty option checks IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // property BytesAvg
        public UInt64 BytesAvg
        {
            // Getter only. Callers cannot change the statistic, which changes only when
            // LoadFromXml assigns bytesAvg.
            get
            {
                return this.bytesAvg;
            }
        }


        // property BytesBase
        public UInt64 BytesBase
        {
            get
            {
                return this.bytesBase;
            }
        }


        // property BytesCum
        public UInt64 BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }


        // property BytesLast
        public UInt64 BytesLast
        {
            get
            {
                return this.bytesLast;
            }
        }


        // property BytesMax
        public UInt64 BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }


        // property BytesMin
        public UInt64 BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }


        // property BytesPer
        public UInt64 BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }


        // property BytesRate
        public double BytesRate
        {
            // Returns the double as loaded. NaN or infinity from a NaN or INF attribute passes
            // through unchanged.
            get
            {
                return this.bytesRate;
            }
        }


        // property BytesRateAvg
        public double BytesRateAvg
        {
            get
            {
                return this.bytesRateAvg;
            }
        }


        // property BytesRateLast
        public double BytesRateLast
        {
            get
            {
                return this.bytesRateLast;
            }
        }


        // property BytesRateMax
        public double BytesRateMax
        {
            get
            {
                return this.bytesRateMax;
            }
        }


        // property BytesRateMin
        public double BytesRateMin
        {
            get
            {
                return this.bytesRateMin;
            }
        }


        // property BytesRateSpct
        public UInt16 BytesRateSpct
        {
            get
            {
                return this.bytesRateSpct;
            }
        }


        // property BytesRateThr
        public string BytesRateThr
        {
            // Returns null if no bytesRateThr attribute has been loaded, and otherwise the
            // unvalidated text.
            get
            {
                return this.bytesRateThr;
            }
        }


        // property BytesRateTr
        public double BytesRateTr
        {
            get
            {
                return this.bytesRateTr;
            }
        }


        // property BytesRateTrBase
        public double BytesRateTrBase
        {
            get
            {
                return this.bytesRateTrBase;
            }
        }


        // property BytesRateTtl
        public double BytesRateTtl
        {
            get
            {
                return this.bytesRateTtl;
            }
        }


        // property BytesSpct
        public UInt16 BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }


        // property BytesThr
        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }


        // property BytesTr
        public Int64 BytesTr
        {
            // Signed, so unlike BytesTrBase it can return a negative value.
            get
            {
                return this.bytesTr;
            }
        }


        // property BytesTrBase
        public UInt64 BytesTrBase
        {
            get
            {
                // Unsigned counterpart of BytesTr.
                return this.bytesTrBase;
            }
        }


        // property ChildAction
        protected internal string ChildAction
        {
            // protected internal, so only derived classes and the same assembly can read it,
            // unlike the public statistic getters.
            get
            {
                return this.childAction;
            }
        }


        // property Cnt
        public UInt16 Cnt
        {
            // Never exceeds 65535, because the field is UInt16 and larger text fails to convert.
            get
            {
                return this.cnt;
            }
        }


        // property LastCollOffset
        public UInt32 LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }


        // property ModTs
        public string ModTs
        {
            get
            {
                // Raw text. Any date arithmetic needs the caller to parse it.
                return this.modTs;
            }
        }


        // property PktsAvg
        public UInt64 PktsAvg
        {
            // Packet counterpart of BytesAvg, with the same type and the same loading path.
            get
            {
                return this.pktsAvg;
            }
        }


        // property PktsBase
        public UInt64 PktsBase
        {
            get
            {
                return this.pktsBase;
            }
        }


        // property PktsCum
        public UInt64 PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }


        // property PktsLast
        public UInt64 PktsLast
        {
            get
            {
                return this.pktsLast;
            }
        }


        // property PktsMax
        public UInt64 PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }


        // property PktsMin
        public UInt64 PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }


        // property PktsPer
        public UInt64 PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }


        // property PktsRate
        public double PktsRate
        {
            get
            {
                // Double, like BytesRate, so NaN and infinity are possible.
                return this.pktsRate;
            }
        }


        // property PktsRateAvg
        public double PktsRateAvg
        {
            get
            {
                return this.pktsRateAvg;
            }
        }


        // property PktsRateLast
        public double PktsRateLast
        {
            get
            {
                return this.pktsRateLast;
            }
        }


        // property PktsRateMax
        public double PktsRateMax
        {
            get
            {
                return this.pktsRateMax;
            }
        }


        // property PktsRateMin
        public double PktsRateMin
        {
            get
            {
                return this.pktsRateMin;
            }
        }


        // property PktsRateSpct
        public UInt16 PktsRateSpct
        {
            get
            {
                return this.pktsRateSpct;
            }
        }


        // property PktsRateThr
        public string PktsRateThr
        {
            get
            {
                // Null until a pktsRateThr attribute is loaded.
                return this.pktsRateThr;
            }
        }


        // property PktsRateTr
        public double PktsRateTr
        {
            get
            {
                return this.pktsRateTr;
            }
        }


        // property PktsRateTrBase
        public double PktsRateTrBase
        {
            get
            {
                return this.pktsRateTrBase;
            }
        }


        // property PktsRateTtl
        public double PktsRateTtl
        {
            get
            {
                return this.pktsRateTtl;
            }
        }


        // property PktsSpct
        public UInt16 PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }


        // property PktsThr
        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }


        // property PktsTr
        public Int64 PktsTr
        {
            get
            {
                // Signed, like BytesTr.
                return this.pktsTr;
            }
        }


        // property PktsTrBase
        public UInt64 PktsTrBase
        {
            get
            {
                return this.pktsTrBase;
            }
        }


        // property RepIntvEnd
        public string RepIntvEnd
        {
            get
            {
                // Raw text, with no ordering check against RepIntvStart.
                return this.repIntvEnd;
            }
        }


        // property RepIntvStart
        public string RepIntvStart
        {
            get
            {
                // Raw text, null until loaded.
                return this.repIntvStart;
            }
        }


        /// <summary>
        /// Appends mo to child, the collection that LoadFromXml also fills and childWriteXml writes
        /// out. Unlike the pMo constructor, it sets no parent reference on mo.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if mo's runtime type is not an
            // AciBase.
            this.child.Add(((Calranex.Aci.AciBase)(mo)));
        }

        /// <summary>
        /// Writed out this managed object into XML format. 
        /// </summary>
        /// <param name="w">
        /// The XmlWriter object associated with this managed object. 
        /// </param>
        /// <param name="option">
        /// Write out the entire object or only the dirty parts.
        ///       
        /// Options - WriteXmlOption.All | WriteXmlOption.Dirty
        ///       
        /// WriteXmlOption.All (Defualt) - Writes out this MO and all its contained
        /// MO objects.
        ///       
        /// WriteXmlOption.Dirty - Writes only properties tha have been changed.
        /// </param>
        /// <example>
        /// Following code demonstrated the usage of the API to write out the
        /// managed objects in XML format.
        ///             
        /// 	System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings ();
        /// 	settings.Indent = true;
        /// 	settings.OmitXmlDeclaration = true;
        /// 	settings.IndentChars = "  ";
        /// 	StringWriter sw = new StringWriter();
        /// 	using (XmlWriter xmlWriter = XmlWriter.Create(sw,settings))
        /// 	{
        /// 		// 'mo' refers to a 'Calranex.Aci.ManagedObject' object.
        /// 		mo.WriteXml(xmlWriter);
        /// 		Console.WriteLine(sw);
        /// 	}
        /// </example>
        /// <seealso cref="LoadFromXml">
        /// </seealso>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // Delegates with the element name coppDrop1qtr, the same name that Meta carries as its
            // second string.
            this.WriteXml(w, "coppDrop1qtr", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // The early return comes before WriteStartElement, so a clean object under Dirty
            // writes no element and its children are not visited either.
            if (((option == Calranex.Aci.WriteXmlOption.Dirty) && !this.IsDirty()))
			{
                return;
            }
            // From here on an element is always produced. With Dirty it is a bare element with no
            // attributes, because every attribute below is guarded by option == All.
            w.WriteStartElement(localName);
            // Each attribute has its own All check. Adding an attribute means adding it here and
            // in the LoadFromXml switch, with the same name and a matching XmlConvert call, so
            // that loading reads what writing produced.
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // XmlConvert.ToString formats independently of the current culture, so the text
                // reads back the same through XmlConvert.ToUInt64 on any machine.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // For doubles the invariant format keeps a dot as the decimal separator: 0.5 is
                // written as 0.5 even under a culture with a decimal comma, and positive infinity
                // is written as INF.
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // UInt16 values come out as plain digits between 0 and 65535.
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // String fields are written as they are. A field still null because it was never
                // loaded is written by XmlWriter as an attribute with an empty value.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesThr", this.bytesThr);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // Int64, so a leading minus sign can appear in the output.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // Written even though Meta lists no property for childAction.
                w.WriteAttributeString("childAction", this.childAction);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // dn is not declared in this class. It is also the input for the rn fallback
                // below.
                w.WriteAttributeString("dn", this.dn);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // The raw timestamp text goes out unchanged.
                w.WriteAttributeString("modTs", this.modTs);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsThr", this.pktsThr);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // Raw text, as loaded.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // When rn is null or empty and dn is not, rn is derived from dn. In the pattern,
                // each opening bracket pushes a capture onto d and each closing bracket pops one.
                // The conditional fails while any bracket is still open, so only a slash outside
                // brackets can end the match, and greedy matching makes it the last such slash.
                // Replacing the match with "" leaves the final segment: dn "a/b/c[x/y]" gives
                // "c[x/y]". If dn has no slash outside brackets, dn is written whole. The derived
                // value is written but not stored in rn.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
            if (option==Calranex.Aci.WriteXmlOption.All)
			{
                // status is inherited. StatusMeta is the only meta here marked ReadWrite.
                w.WriteAttributeString("status", this.status);
			}
            // Children come after all attributes, because XmlWriter rejects an attribute once
            // element content has started. Passing option along lets each child apply its own
            // Dirty check.
            this.childWriteXml(w, option);
            // Closes localName. With no child content, XmlWriter uses the self-closing form.
            w.WriteEndElement();
        }

        /// <param name="r">
        /// The xml reader object to read its contents.
        /// </param>
        /// <param name="Acihandle">
        /// The Aci handle object used by the ManagedObject.
        /// </param>
        /// <seealso cref="WriteXml">
        /// </seealso>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute leaves the element node, because on an attribute
            // node IsEmptyElement reports false. Checking it later would make a self-closing
            // element read the following sibling nodes as if they were its children.
            bool isEmptyElement = r.IsEmptyElement;
            // Runs before any attribute is read, and the same handle is passed to every child
            // below, so the whole loaded subtree gets the one handle, including the default null.
            this.SetHandle(Acihandle);
            // Visits attributes in document order. Order matters for rn, which can derive from dn
            // only if dn was read earlier.
            while (r.MoveToNextAttribute())
            {
                // One attribute per try, so a bad value costs only that attribute and the loop
                // moves on to the next.
                try
                {
                    // C# string switch is an ordinal, case-sensitive match on the full name.
                    // "BytesAvg" with a capital B, or a prefixed name such as a namespace
                    // declaration, falls to the default branch.
                    switch (r.Name)
                    {
                        case @"bytesAvg":
                            // ToUInt64 throws for text such as "abc", "-1" or a number above the
                            // UInt64 maximum. Control then jumps to the catch before the field is
                            // touched.
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesBase":
                            this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesLast":
                            this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesMax":
                            this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesMin":
                            this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesPer":
                            this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"bytesRate":
                            this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateAvg":
                            this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateLast":
                            this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateMax":
                            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateMin":
                            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateSpct":
                            // "65536" or more throws here, because the target is UInt16.
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case @"bytesRateThr":
                            // Copied verbatim. The threshold pattern in the metas is not applied
                            // here.
                            this.bytesRateThr = r.Value;
                            break;
                        case @"bytesRateTr":
                            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateTrBase":
                            this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesRateTtl":
                            this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"bytesSpct":
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case @"bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case @"bytesTr":
                            // ToInt64 accepts a leading minus sign, so "-20" loads as -20, while
                            // the same text fails for bytesTrBase.
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case @"bytesTrBase":
                            this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"childAction":
                            // Loaded like a statistic even though it has no meta entry.
                            this.childAction = r.Value;
                            break;
                        case @"cnt":
                            // Stored only if it fits UInt16.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case @"dn":
                            // Stored raw. It must come before an empty rn attribute for the rn
                            // fallback to apply.
                            this.dn = r.Value;
                            break;
                        case @"lastCollOffset":
                            // Stored only if it fits UInt32.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case @"modTs":
                            // Not validated against the ModTsMeta pattern.
                            this.modTs = r.Value;
                            break;
                        case @"pktsAvg":
                            // The pkts cases mirror the bytes cases above, with the same
                            // conversions and the same failure behaviour.
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsBase":
                            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsLast":
                            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateAvg":
                            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateLast":
                            this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateMax":
                            this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateMin":
                            this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateSpct":
                            this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case @"pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;
                        case @"pktsRateTr":
                            this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateTrBase":
                            this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsRateTtl":
                            this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case @"pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case @"pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case @"pktsTr":
                            // Signed conversion, as for bytesTr.
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case @"pktsTrBase":
                            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case @"repIntvEnd":
                            // Stored raw.
                            this.repIntvEnd = r.Value;
                            break;
                        case @"repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case @"rn":
                            // When the rn attribute is empty and dn is already set, rn is computed
                            // from dn with the same expression WriteXml uses: dn "a/b/c" gives rn
                            // "c". If rn arrives before dn and dn is still empty at that point,
                            // the empty value is stored unchanged.
                            this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case @"status":
                            // Stored raw, with no check against the StatusMeta pattern.
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept rather than dropped, keyed by the
                            // name as passed through Utils.FirstCharUpper. If Add throws for any
                            // reason, the catch stores the same key through the indexer instead.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached both when a conversion fails and when Add throws. The raw text is
                    // stored under the converted name, replacing any value already there, while
                    // the typed field keeps its previous contents. Example: cnt="70000" exceeds
                    // UInt16, so the cnt field is unchanged and "70000" is stored under the key
                    // made from "cnt".
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            if (isEmptyElement)
            {
                // An empty element has no content and no end tag, so the reader is left on the
                // element or on its last attribute.
                return;
            }
            // If the input ends before an end tag, Read returns false and the method returns with
            // whatever children it has built so far.
            while (r.Read())
            {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
				{
                    // Returns at the first end tag reached at this level. For that to be this
                    // element's own end tag, each child's LoadFromXml must leave the reader on its
                    // own end tag or last attribute, as this method does.
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element))
				{
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                // The element's name selects the object created through ClassFactory. The cast
                // throws InvalidCastException if the created object is not an AciBase.
                Calranex.Aci.AciBase crb = ((Calranex.Aci.AciBase)(Calranex.Aci.ClassFactory.CreateObject(r.Name)));
                // The child is added before it is loaded, so it stays in child even if its own
                // LoadFromXml throws. No parent reference is set on it here.
                this.child.Add(crb);
                // The recursion shares the reader and handle. The child consumes its own
                // attributes and content, then control returns to this loop's next Read.
                crb.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text None regardless of dn or rn.
        /// </summary>
        public string MakePDn()
        {
            // With no placeholders in the format text, string.Format returns it unchanged, so the
            // result is exactly "None".
            return string.Format("None");
        }
    }
}
