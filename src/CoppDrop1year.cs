/*
 * Holds a record of byte and packet figures and moves it between XML and memory: two parallel
 * 21-field groups of counters, rates, trend values, percentages and threshold flags, plus a count,
 * an offset and three timestamp strings. LoadFromXml fills the fields from the start element's
 * attributes, keeps unknown or unparsable ones in xtraProperty, then builds each child element
 * through ClassFactory. WriteXml reverses this, writing attributes only under WriteXmlOption.All
 * and then the children. The static metas, gathered in Meta, describe each attribute. In this
 * class fields change only in LoadFromXml, and an empty rn is derived from dn, so dn must come
 * first.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Derives from ManagedObject, which must supply the dn, rn, status, child, xtraProperty and
    /// dirtyMask0 members used below, since none of them is declared in this class.
    /// </summary>
    public class CoppDrop1year : ManagedObject {
        
        /// <summary>
        /// Used only by MarkDirty, which writes it into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// First of the seven plain ulong byte fields (Avg, Base, Cum, Last, Max, Min, Per).
        /// LoadFromXml fills them with XmlConvert.ToUInt64, so text that is negative, fractional or
        /// above ulong.MaxValue leaves the old value in place and is kept as raw text in
        /// xtraProperty instead.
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
        /// Held as ushort and parsed with ToUInt16, so in this class it ranges from 0 to 65535.
        /// Text such as '70000' throws OverflowException and goes to xtraProperty, and this field
        /// keeps its previous value.
        /// </summary>
        private ushort bytesRateSpct;
        
        /// <summary>
        /// Threshold flag text copied verbatim from the attribute. The comma-separated pattern on
        /// BytesRateThrMeta is never checked when this class loads or writes the value.
        /// </summary>
        private string bytesRateThr;
        
        private double bytesRateTr;
        
        private double bytesRateTrBase;
        
        private double bytesRateTtl;
        
        private ushort bytesSpct;
        
        private string bytesThr;
        
        /// <summary>
        /// Unlike the other byte counters this one is signed (long, parsed with ToInt64). An
        /// attribute of '-5' loads as -5 here, while the same text on bytesBase or bytesTrBase
        /// would fail and be kept in xtraProperty.
        /// </summary>
        private long bytesTr;
        
        private ulong bytesTrBase;
        
        /// <summary>
        /// Read and written like the other attributes, but it has no entry in Meta, and its getter
        /// is protected internal rather than public.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// ushort like the percentage fields, so '65536' is rejected by ToUInt16 and survives only
        /// in xtraProperty.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// uint parsed with ToUInt32, so negative text fails and is stored raw in xtraProperty,
        /// leaving this field unchanged.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Kept as the attribute text, not as a DateTime, so whatever format arrives is returned by
        /// ModTs and written back unchanged.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// The packet group mirrors the byte group field for field, with the same types and
        /// parsing. A field added to either group has to appear in five places for a full round
        /// trip: the field, its meta, its Meta entry, WriteXml and the LoadFromXml switch.
        /// </summary>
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
        
        /// <summary>
        /// Signed like bytesTr, while pktsTrBase beside it stays unsigned.
        /// </summary>
        private long pktsTr;
        
        private ulong pktsTrBase;
        
        /// <summary>
        /// Stored as text. RepIntvEndMeta describes a timestamp pattern, but nothing in this class
        /// checks the value against it or compares it with repIntvStart.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Holds the same two privilege strings that Meta receives as a separate array, so editing
        /// one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-qos",
                "admin"};
        
        /// <summary>
        /// Each property meta passes a display name, the XML attribute name, the CLR type of the
        /// backing field and its access. The attribute name must match the string used in WriteXml
        /// and the case label in LoadFromXml for the value to round-trip.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The percentage-named metas declare ushort, the same type as their fields.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated flag names followed by at most one more,
        /// for example 'avgMajor,rateHigh'. The same flag list appears on BytesThrMeta,
        /// PktsRateThrMeta and PktsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// BytesTr is the only byte meta typed long, which matches its signed field and the ToInt64
        /// parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Cnt is typed ushort, both here and on its field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas with 0 and 256 in the two slots that every other meta
        /// leaves null. Every meta in the class ends with the same one-element string array.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// ModTs shares the timestamp pattern with the two interval metas: a four-digit year, month
        /// 01 to 12, day 00 to 31, a 24-hour time, an optional three-digit fraction and an optional
        /// '+' offset. It is the only meta in the class with a non-empty array, 'defaultValue' and
        /// 'never', in the slot the others leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// PktsTr is typed long like BytesTr, so the two trend counters stay signed in both groups.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The interval metas reuse the ModTs timestamp pattern without its two extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Gathers the 50 property metas in ordinal alphabetical attribute order, which is also the
        /// order WriteXml uses, except that childAction has no meta. The 'coppDrop1year' name given
        /// here is the element name WriteXml uses by default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDrop1year", "coppDrop1year", "CDcoppDrop1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "access-qos",
                    "admin"}, new AciPropertyMeta[] {
                    CoppDrop1year.BytesAvgMeta,
                    CoppDrop1year.BytesBaseMeta,
                    CoppDrop1year.BytesCumMeta,
                    CoppDrop1year.BytesLastMeta,
                    CoppDrop1year.BytesMaxMeta,
                    CoppDrop1year.BytesMinMeta,
                    CoppDrop1year.BytesPerMeta,
                    CoppDrop1year.BytesRateMeta,
                    CoppDrop1year.BytesRateAvgMeta,
                    CoppDrop1year.BytesRateLastMeta,
                    CoppDrop1year.BytesRateMaxMeta,
                    CoppDrop1year.BytesRateMinMeta,
                    CoppDrop1year.BytesRateSpctMeta,
                    CoppDrop1year.BytesRateThrMeta,
                    CoppDrop1year.BytesRateTrMeta,
                    CoppDrop1year.BytesRateTrBaseMeta,
                    CoppDrop1year.BytesRateTtlMeta,
                    CoppDrop1year.BytesSpctMeta,
                    CoppDrop1year.BytesThrMeta,
                    CoppDrop1year.BytesTrMeta,
                    CoppDrop1year.BytesTrBaseMeta,
                    CoppDrop1year.CntMeta,
                    CoppDrop1year.DnMeta,
                    CoppDrop1year.LastCollOffsetMeta,
                    CoppDrop1year.ModTsMeta,
                    CoppDrop1year.PktsAvgMeta,
                    CoppDrop1year.PktsBaseMeta,
                    CoppDrop1year.PktsCumMeta,
                    CoppDrop1year.PktsLastMeta,
                    CoppDrop1year.PktsMaxMeta,
                    CoppDrop1year.PktsMinMeta,
                    CoppDrop1year.PktsPerMeta,
                    CoppDrop1year.PktsRateMeta,
                    CoppDrop1year.PktsRateAvgMeta,
                    CoppDrop1year.PktsRateLastMeta,
                    CoppDrop1year.PktsRateMaxMeta,
                    CoppDrop1year.PktsRateMinMeta,
                    CoppDrop1year.PktsRateSpctMeta,
                    CoppDrop1year.PktsRateThrMeta,
                    CoppDrop1year.PktsRateTrMeta,
                    CoppDrop1year.PktsRateTrBaseMeta,
                    CoppDrop1year.PktsRateTtlMeta,
                    CoppDrop1year.PktsSpctMeta,
                    CoppDrop1year.PktsThrMeta,
                    CoppDrop1year.PktsTrMeta,
                    CoppDrop1year.PktsTrBaseMeta,
                    CoppDrop1year.RepIntvEndMeta,
                    CoppDrop1year.RepIntvStartMeta,
                    CoppDrop1year.RnMeta,
                    CoppDrop1year.StatusMeta});
        
        /// <summary>
        /// Creates a detached instance in which every field declared here holds its default, zero
        /// or null, until LoadFromXml runs.
        /// </summary>
        public CoppDrop1year() {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. A null pMo fails at the AddManagedObject
        /// call, after SetParentManagedObject has already run.
        /// </summary>
        public CoppDrop1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            // Runs after the parent link is set, so pMo receives an object that already points
            // back to it.
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 outright instead of combining it with earlier bits. WriteXml's Dirty
        /// option then depends on what the inherited IsDirty makes of this mask.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The getters expose the loaded fields and have no setters, so in this class a value
        /// changes only when LoadFromXml reads its attribute.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        }
        
        public ulong BytesBase {
            get {
                return this.bytesBase;
            }
        }
        
        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }
        
        public ulong BytesLast {
            get {
                return this.bytesLast;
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
        
        public double BytesRateLast {
            get {
                return this.bytesRateLast;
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
        
        /// <summary>
        /// Returns the raw flag text, or null if no bytesRateThr attribute has ever been loaded
        /// into this object.
        /// </summary>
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
        
        public double BytesRateTrBase {
            get {
                return this.bytesRateTrBase;
            }
        }
        
        public double BytesRateTtl {
            get {
                return this.bytesRateTtl;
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
        
        /// <summary>
        /// Signed, so unlike BytesTrBase it can return a negative value.
        /// </summary>
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }
        
        public ulong BytesTrBase {
            get {
                return this.bytesTrBase;
            }
        }
        
        /// <summary>
        /// Protected internal, so only this assembly and derived types can read childAction,
        /// although WriteXml still writes it on every All export.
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
        
        public double PktsRateLast {
            get {
                return this.pktsRateLast;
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
        
        public double PktsRateTrBase {
            get {
                return this.pktsRateTrBase;
            }
        }
        
        public double PktsRateTtl {
            get {
                return this.pktsRateTtl;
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
        
        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
            }
        }
        
        /// <summary>
        /// Null until a repIntvEnd attribute has been loaded, and the same holds for RepIntvStart
        /// below.
        /// </summary>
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
        /// Adds mo to the inherited child collection without setting mo's parent, unlike the pMo
        /// constructor, which links both ways.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException at run time when the ManagedObject
            // passed in is not an AciBase.
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses 'coppDrop1year', the second name given to Meta, as the element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "coppDrop1year", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option an object that IsDirty reports as unchanged writes nothing at
            // all, not even its element or its children.
            if ((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) {
                return;
            }
            // From here on the element is always opened and closed, even when the option lets no
            // attribute through.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by this same test. For any option other than All
            // the element carries no attributes and holds only what childWriteXml writes, so a
            // changed object under Dirty comes out as a bare element with its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // String fields are written unconverted, so the text LoadFromXml read comes back
                // out exactly as it went in.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if ((option == WriteXmlOption.All)) {
                // Written from a long, so a negative trend keeps its minus sign, and LoadFromXml's
                // ToInt64 accepts it again.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                // Exported even though Meta has no entry for childAction.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn is written before rn, so a reader that processes attributes in order, as
                // LoadFromXml does, has dn when it derives an empty rn.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the balancing-group pattern strips everything up
                // to the last '/' outside square brackets. For dn 'a/b/c[x/y]' the prefix 'a/b/'
                // goes and 'c[x/y]' is written, because the inner slash sits at bracket depth one.
                // A dn with no such slash does not match and is written whole, and the derived
                // value is never stored in rn.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // Written from the inherited status field, which LoadFromXml fills with the raw
                // attribute text.
                w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute because XmlWriter accepts attributes only before
            // an element's content.
            this.childWriteXml(w, option);
            // Closes the element opened at the start, after the children, so that they nest inside
            // it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r on this object's start element. It reads the attributes, then, for a non-empty
        /// element, reads the content and leaves r on the matching end element without moving past
        /// it.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute, which would send a self-closing element into the
            // content loop.
            bool empty = r.IsEmptyElement;
            // The handle is stored first and then passed to every child, so the whole loaded tree
            // shares it; a null handle is passed along in the same way.
            this.SetHandle(Acihandle);
            // Visits the attributes in document order, so a later case such as rn sees only the
            // fields set by attributes already visited.
            while (r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and the loop moves on to the next.
                try {
                    // Matching is case-sensitive, so an attribute spelled 'BytesAvg' falls to the
                    // default case and ends up in xtraProperty.
                    switch (r.Name) {
                        case "bytesAvg":
                            // ToUInt64 accepts 0 up to ulong.MaxValue. '-1' or '1.5' throws and is
                            // handled by the catch below, and bytesAvg keeps its previous value.
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateLast":
                            this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Stored without checking it against the flag pattern on
                            // BytesRateThrMeta, so any text is kept.
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTrBase":
                            this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTtl":
                            this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            // ToInt64 accepts a leading minus, so '-5' loads here while the ulong
                            // cases reject the same text.
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to be visited before rn for the empty-rn derivation below to
                            // use it. On a repeated load, this.dn may still hold the value from
                            // the earlier load.
                            this.dn = r.Value;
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
                        case "pktsRateAvg":
                            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateLast":
                            this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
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
                        case "pktsRateTrBase":
                            this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTtl":
                            this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is replaced by the last bracket-aware segment of dn, as
                            // in WriteXml. If the rn attribute comes before dn, this.dn is still
                            // null or left from an earlier load, so rn stays empty or takes a
                            // segment of the old dn.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept as strings under the key that
                            // Utils.FirstCharUpper builds from the name. They survive the load,
                            // but WriteXml in this class never writes xtraProperty back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch  {
                    // Catches every exception from the switch, whether a failed conversion or the
                    // Add in the default case, and writes the raw text through the indexer under
                    // the same key. For a bad 'bytesAvg' the text is kept there and the field
                    // stays as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so returning here stops the loop
            // below from reading into the parent's following nodes.
            if (empty) {
                return;
            }
            // Reads the content one node at a time. When each child's LoadFromXml stops on its own
            // end element, as this one does, the next EndElement seen here belongs to this
            // element.
            while (r.Read()) {
                // Stops on this element's end tag without reading past it, which leaves r in place
                // for the caller's loop.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes are skipped, and
                // their content is discarded.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element's name selects the class through ClassFactory. The child is added
                // before it loads, so it stays listed even if its own load throws partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Hands over r while it sits on the child's start element, which is what
                // LoadFromXml expects, together with the same handle.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text 'None' on every call. string.Format with no placeholders returns
        /// its format string unchanged, and no field of the object is read.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
