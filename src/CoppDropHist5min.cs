/*
 * Holds one read-only record of byte and packet statistics, named by a ushort index, and moves it
 * to and from XML attributes. Static AciPropertyMeta objects describe each attribute: its names,
 * CLR type, access kind and optional pattern. These are gathered into the class-level Meta along
 * with the relative-name pattern and the privilege list. LoadFromXml fills the private fields from
 * the current element's attributes, diverts unknown or unparsable ones into xtraProperty, and then
 * builds child objects for nested elements through ClassFactory. WriteXml emits the same fields as
 * attributes, followed by the children. The getters only read fields, so LoadFromXml is the only
 * code here that assigns them, and rn is derived from dn whenever it is empty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    public class CoppDropHist5min : ManagedObject
    {
        /// <summary>
        /// Byte statistics fields. The ulong fields here hold whole counts and are parsed and
        /// printed with XmlConvert's UInt64 routines. A negative or non-numeric attribute value
        /// cannot land in them and ends up in xtraProperty instead.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// The Rate fields are doubles, so fractional values survive a load and write round trip
        /// through XmlConvert without rounding to an integer.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// ushort allows only 0 to 65535. A larger attribute value such as "70000" makes ToUInt16
        /// throw, so this field keeps its previous value and the raw text goes to xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Kept exactly as received. The matching meta describes a comma-separated list of names,
        /// but LoadFromXml stores whatever string arrives without checking it.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Unlike the other byte counts, this field is a signed long parsed with ToInt64, so
        /// negative values such as "-5" load normally here.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta and only a protected internal getter, yet
        /// LoadFromXml reads it and WriteXml writes it like every other attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// ushort, so the same 0 to 65535 limit applies as for the Spct fields.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming value. MakeRn puts it into the relative name, so two records under the same
        /// parent with equal index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// uint, parsed with ToUInt32. Values above 4294967295 or below zero fail and go to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as text, not as a DateTime. Its meta gives a timestamp pattern and the extra
        /// named values "defaultValue" and "never", and none of these are checked on load.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet statistics fields. They mirror the byte fields one for one, with the same CLR
        /// types, parsers and failure behaviour.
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
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        /// <summary>
        /// Signed like bytesTr, so negative text parses here as well.
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// Interval bounds are kept as strings in the same timestamp format as modTs. Nothing here
        /// compares them or checks that start precedes end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits at once. MarkDirty assigns the whole value to dirtyMask0 instead
        /// of OR-ing in single bits, so any bits set before are replaced.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Argument order, the same in every property meta here: display name, XML attribute name,
        /// CLR type, version, access kind, two values that are null except for Dn and Rn, an
        /// optional regex, a string array that is empty except for ModTs, and a one-item array
        /// holding "0-4294967295". That last value equals uint.MaxValue and is identical for every
        /// property of this class.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// First of the double-typed metas. Its type argument must agree with the XmlConvert call
        /// used for the attribute in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Declared as ushort, matching the bytesRateSpct field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Shape of the list pattern: up to 57 names each followed by a comma, then at most one
        /// more name, so at most 58 items from the listed set. For "maxHigh,avgWarn", "maxHigh,"
        /// fills one repetition of the first group and "avgWarn" is the tail. The pattern has no ^
        /// or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Declared as long, unlike the ulong byte counts, matching the signed bytesTr field.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass numbers, 0 and 256, in the two slots that are
        /// null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// The only meta with Naming access. Every other property here is ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, and day 00 to 31. It then needs
        /// 'T', hour 00 to 23, and two-digit minutes and seconds. An optional three-digit fraction
        /// may follow, and an optional offset that must start with '+'. It has no 'Z' and no '-'
        /// offset. The array "defaultValue", "never" lists extra accepted names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue", 
"never"}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Same list pattern as BytesRateThrMeta, so any change to the allowed names must be made
        /// in all four threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty named-value array, so "never" is
        /// not listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
}, new string[] {
"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern is a comma list of up to three of created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
"0-4294967295"});

        /// <summary>
        /// The property array lists the 39 property metas in the order they are declared, and that
        /// order differs from none of the fields' attribute order in WriteXml. The rn pattern
        /// "HDcoppDrop5min-{index}" has the placeholder that MakeRn fills from index. Access is
        /// OutputOnly, and the privilege list repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("CoppDropHist5min", "coppDropHist5min", "HDcoppDrop5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[]{BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// A separate array with the same two entries as the privilege list passed to Meta.
        /// Changing one array does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-qos", "admin"};

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml assigns it. No
        /// parent is set.
        /// </summary>
        public CoppDropHist5min () {
        }

        /// <summary>
        /// Links both directions: the parent is recorded on this object first, then this object is
        /// registered with the parent. A null pMo fails no later than the AddManagedObject call
        /// with a NullReferenceException.
        /// </summary>
        public CoppDropHist5min (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags the four bits of FLD_MASK0 in the inherited dirtyMask0. WriteXml with the Dirty
        /// option consults this state through IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The getters below only return fields. There are no setters, so the values come from
        /// LoadFromXml or stay at their defaults.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        }

        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }

        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        }

        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        }

        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        }

        public double BytesRate {
            get {
                return this.bytesRate;
            }
        }

        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        }

        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        }

        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        }

        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        }

        public string BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        }

        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }

        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }

        public string BytesThr {
            get {
                return this.bytesThr;
            }
        }

        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }

        /// <summary>
        /// Narrower than the other getters: visible only to derived types and the same assembly,
        /// though WriteXml still publishes the value as an attribute.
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

        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        }

        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        }

        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        }

        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        }

        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }

        public double PktsRateTr {
            get {
                return this.pktsRateTr;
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

        /// <summary>
        /// Appends to the inherited child list only. Unlike the pMo constructor it sets no parent
        /// link and does not check for duplicates. LoadFromXml appends to the same list.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to "coppDropHist5min", the same XML name given to Meta, and
        /// passes the option through unchanged.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coppDropHist5min", option);
        }

        /// <summary>
        /// Writes one element: its attributes first, then children through childWriteXml, then the
        /// end tag. The caller supplies the element name.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element. Its children are then skipped as well, since childWriteXml is never
            // reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by All. With any other option, such as Dirty on a
            // dirty object, the element is written with no attributes of its own and carries only
            // what childWriteXml emits.
            if (option == WriteXmlOption.All) {
                // The cast matches the field's declared type and picks the XmlConvert.ToString
                // overload, which formats without culture settings.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double)this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double)this.bytesRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double)this.bytesRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written without conversion. Their content is whatever
                // LoadFromXml stored, because the meta patterns are not applied here.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double)this.bytesRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All) {
                // A signed value, so a negative bytesTr appears with a leading minus sign in the
                // output.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
            }
            if (option == WriteXmlOption.All) {
                // childAction is emitted even though Meta has no property entry for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn. When this output is read back, dn is therefore set
                // before the rn case in LoadFromXml tests it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // index goes out as a plain number, and MakeRn uses the same value to form the
                // relative name.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong)this.pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong)this.pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong)this.pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong)this.pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong)this.pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double)this.pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double)this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double)this.pktsRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double)this.pktsRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double)this.pktsRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long)this.pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty and dn is not, rn is derived from dn. The balancing-group regex
                // removes the longest leading part that ends in a '/' outside square brackets. For
                // example, "a/b/HDcoppDrop5min-3" gives "HDcoppDrop5min-3", and "a/b[c/d]" gives
                // "b[c/d]" because the inner slash sits inside brackets. A dn with no such slash
                // is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is written as stored, with no check against its created/modified/deleted
                // pattern.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because an XmlWriter accepts no further
            // attributes on an element once child content has started.
            childWriteXml(w, option);
            // Closes the element opened at the start of this method, after any child elements.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then loads nested elements as
        /// children. On return the reader sits on the last node read here.
        /// </summary>
        public override void LoadFromXml (System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because afterwards the reader sits on an
            // attribute, and IsEmptyElement reports on the element node only.
            bool skipRead = r.IsEmptyElement;
            // The handle is set before anything is parsed, and the same handle is passed to every
            // child created below.
            SetHandle(Acihandle);
            {
                // Visits attributes in document order. The rn case therefore sees dn only if the
                // dn attribute came earlier in the element.
                while (r.MoveToNextAttribute()) {
                    // Each attribute has its own try, so one bad value does not stop the rest of
                    // the attributes from loading.
                    try {
                        switch (r.Name) {
                            case "bytesAvg":
                                // ToUInt64 throws on text such as "abc" or "-1". The catch below
                                // then keeps the raw text, and bytesAvg keeps its previous value.
                                this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesCum":
                                this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesMax":
                                this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesMin":
                                this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesPer":
                                this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "bytesRate":
                                // Accepts the XML number forms, including "INF", "-INF" and "NaN",
                                // that WriteXml produces for doubles.
                                this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateAvg":
                                this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateMax":
                                this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateMin":
                                this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesRateSpct":
                                // An attribute value of "70000" exceeds the ushort range, so
                                // ToUInt16 throws and the value is diverted to xtraProperty.
                                this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "bytesRateThr":
                                this.bytesRateThr = r.Value;
                                break;
                            case "bytesRateTr":
                                this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "bytesSpct":
                                this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "bytesThr":
                                this.bytesThr = r.Value;
                                break;
                            case "bytesTr":
                                // Signed parse: "-5" loads as -5 here, where the ulong fields
                                // would reject it.
                                this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "dn":
                                // Stored as given. Nothing checks the 256 limit recorded in
                                // DnMeta.
                                this.dn = r.Value;
                                break;
                            case "index":
                                // The naming value arrives like any other attribute. A value over
                                // 65535 is diverted, leaving index at its previous value, and
                                // MakeRn then uses that previous value.
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "lastCollOffset":
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "modTs":
                                this.modTs = r.Value;
                                break;
                            case "pktsAvg":
                                this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "pktsCum":
                                this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            case "pktsRateAvg":
                                this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateMax":
                                this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateMin":
                                this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "pktsRateSpct":
                                this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "pktsRateThr":
                                this.pktsRateThr = r.Value;
                                break;
                            case "pktsRateTr":
                                this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            case "repIntvEnd":
                                this.repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;
                            case "rn":
                                // Uses the same dn-based derivation as WriteXml when the incoming
                                // rn is empty. It relies on dn having been read earlier in this
                                // loop or on an earlier call; otherwise rn stays empty.
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            // Attribute names this class does not know are kept rather than
                            // dropped.
                            default:
                                // The key is the attribute name passed through
                                // Utils.FirstCharUpper.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // The bare catch handles any failure: a parse error, an overflow, or an
                        // Add that throws in the default branch. In each case the raw text is
                        // written into xtraProperty by the indexer, and that write overwrites an
                        // existing entry.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no content and no end tag, so reading further would consume
                // nodes that belong to the parent.
                if (skipRead) {
                    return;
                }
                // Reads past the attributes into the element's content.
                while (r.Read()) {
                    // Returns at the first EndElement this loop reads. Where each child's
                    // LoadFromXml leaves the reader therefore decides which end tag is taken as
                    // this element's close.
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                        return;
                    }
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    if (r.NodeType != System.Xml.XmlNodeType.Element) {
                        continue;
                    }
                    // ClassFactory chooses the child's type from the element name alone.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads, so it stays in the list even
                    // if its LoadFromXml throws.
                    this.child.Add(child);
                    // The same handle that was given to this object is passed on to the child.
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Fills the "HDcoppDrop5min-{index}" pattern from Meta. For example, index 3 gives
        /// "HDcoppDrop5min-3", which is also what the dn-based derivation yields for a dn ending in
        /// "/HDcoppDrop5min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcoppDrop5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the constant text "None" whatever the object's state. string.Format with no
        /// arguments yields the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
