/*
 * Holds one read-only record whose bytes-, pkts- and util- values arrive as XML attributes and
 * leave again as XML attributes. LoadFromXml parses each known attribute into a typed field, keeps
 * unknown or unparsable ones in xtraProperty, then builds child objects through ClassFactory and
 * loads them recursively. WriteXml opens the element, writes every attribute only for
 * WriteXmlOption.All, then hands the children to childWriteXml. Static AciPropertyMeta entries,
 * gathered in Meta, describe each attribute's name, type, access kind and text pattern, and MakeRn
 * builds the relative name from index.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every data field has only a getter, so outside code sees just the values read by
    /// LoadFromXml; none of them can be assigned through this class's public members.
    /// </summary>
    public class EqptEgrTotalHist1d : ManagedObject
    {
        /// <summary>
        /// The bytes- and pkts- counters are unsigned 64-bit, so a value such as -1 cannot be held;
        /// that text fails conversion in LoadFromXml instead of wrapping around.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Rate fields are doubles, so they may hold fractions as well as infinity and NaN, and all
        /// of these survive a write and reload through XmlConvert.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Spct fields are 16-bit unsigned and hold whole numbers from 0 to 65535.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Thr fields keep the attribute text as given; nothing in this class checks it against the
        /// comma-separated pattern in its meta entry.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr and pktsTr are signed 64-bit, unlike the other bytes- and pkts- counters, so
        /// text such as "-5" loads into them but fails for bytesAvg and its unsigned siblings.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// childAction has no AciPropertyMeta entry and is not listed in Meta, yet WriteXml emits
        /// it and LoadFromXml reads it like any other attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is 16-bit unsigned like index, so values above 65535 cannot be loaded into it.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the naming value: MakeRn builds the relative name from it, and its meta entry
        /// is the one marked AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// lastCollOffset is the one 32-bit unsigned field, filled by XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as plain text; they are never parsed into
        /// a time value here, so any text passes through load and write unchanged.
        /// </summary>
        private string modTs;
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
        private long pktsTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// util fields are bytes, so only 0 to 255 can be held.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// utilTr is the one signed 8-bit field, holding -128 to 127, so it can carry a negative
        /// value where utilAvg, utilMax and utilMin cannot.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// Holds the same single privilege name that Meta receives as its last string array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin"};
        /// <summary>
        /// Each meta entry pairs the property name with the attribute name used by WriteXml and
        /// LoadFromXml, the field's CLR type and its access kind; the pattern argument is null for
        /// numeric fields and set only on some text fields.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// The pattern accepts the listed words joined by commas: up to 57 words each followed by a
        /// comma, then at most one more, so "maxCrit,avgWarn" matches, and so does the empty
        /// string, since both parts may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// dn, rn and status are not declared in this class; the code uses them as inherited
        /// members, and their metas sit in this list alongside the declared fields.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// Index is marked AccessType.Naming rather than ReadOnly, matching its role in the {index}
        /// slot of Meta's name pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// ModTs text is matched against a timestamp shape: four-digit year, month 01 to 12,
        /// two-digit day up to 31, a T, hours 00 to 23, minutes and seconds, an optional
        /// three-digit fraction and an optional + offset; unlike the other timestamp metas it also
        /// lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but pass an empty
        /// list where ModTs names its extra words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// RnMeta describes the rn attribute that WriteXml may derive from dn when rn itself is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite entry; its pattern takes up to three of created, modified
        /// and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{ "0-4294967295"} );
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"} );
        /// <summary>
        /// Meta ties the class name and XML element name to the relative-name pattern
        /// HDeqptEgrTotal1d-{index}, which MakeRn fills; adding an attribute means adding a field,
        /// an entry in this list, a getter, a WriteXml block and a LoadFromXml case together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist1d", "eqptEgrTotalHist1d", "HDeqptEgrTotal1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin"} , new AciPropertyMeta[]{ BytesAvgMeta , BytesCumMeta , BytesMaxMeta , BytesMinMeta , BytesPerMeta , BytesRateMeta , BytesRateAvgMeta , BytesRateMaxMeta , BytesRateMinMeta , BytesRateSpctMeta , BytesRateThrMeta , BytesRateTrMeta , BytesSpctMeta , BytesThrMeta , BytesTrMeta , CntMeta , DnMeta , IndexMeta , LastCollOffsetMeta , ModTsMeta , PktsAvgMeta , PktsCumMeta , PktsMaxMeta , PktsMinMeta , PktsPerMeta , PktsRateMeta , PktsRateAvgMeta , PktsRateMaxMeta , PktsRateMinMeta , PktsRateSpctMeta , PktsRateThrMeta , PktsRateTrMeta , PktsSpctMeta , PktsThrMeta , PktsTrMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta , UtilAvgMeta , UtilMaxMeta , UtilMinMeta , UtilSpctMeta , UtilThrMeta , UtilTrMeta } );
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0, setting its four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex  = null;
        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml fills
        /// them; no parent link is made.
        /// </summary>
        public EqptEgrTotalHist1d() {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so both
        /// directions exist once construction ends; pMo must not be null, since AddManagedObject is
        /// called on it.
        /// </summary>
        public EqptEgrTotalHist1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are
        /// cleared.
        /// </summary>
        public override void  MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Getters return the stored field with no conversion; there are no setters, so these
        /// values change only through LoadFromXml within this class.
        /// </summary>
        public  ulong BytesAvg
        {
             get { return this.bytesAvg; }
        } 
        public  ulong BytesCum
        {
             get { return this.bytesCum; }
        } 
        public  ulong BytesMax
        {
             get { return this.bytesMax; }
        } 
        public  ulong BytesMin
        {
             get { return this.bytesMin; }
        } 
        public  ulong BytesPer
        {
             get { return this.bytesPer; }
        } 
        /// <summary>
        /// Rate getters return the double as loaded, including infinity or NaN if the attribute
        /// carried "INF" or "NaN".
        /// </summary>
        public  double BytesRate
        {
             get { return this.bytesRate; }
        } 
        public  double BytesRateAvg
        {
             get { return this.bytesRateAvg; }
        } 
        public  double BytesRateMax
        {
             get { return this.bytesRateMax; }
        } 
        public  double BytesRateMin
        {
             get { return this.bytesRateMin; }
        } 
        public  ushort BytesRateSpct
        {
             get { return this.bytesRateSpct; }
        } 
        /// <summary>
        /// Returns the raw comma-separated text, or null when no bytesRateThr attribute was ever
        /// loaded.
        /// </summary>
        public  string BytesRateThr
        {
             get { return this.bytesRateThr; }
        } 
        public  double BytesRateTr
        {
             get { return this.bytesRateTr; }
        } 
        public  ushort BytesSpct
        {
             get { return this.bytesSpct; }
        } 
        public  string BytesThr
        {
             get { return this.bytesThr; }
        } 
        public  long BytesTr
        {
             get { return this.bytesTr; }
        } 
        /// <summary>
        /// protected internal, unlike the other getters, so only derived types and code in the same
        /// assembly read childAction directly; WriteXml still emits it on every full write.
        /// </summary>
        protected internal string ChildAction
        {
             get { return this.childAction; }
        } 
        public  ushort Cnt
        {
             get { return this.cnt; }
        } 
        /// <summary>
        /// Index is the naming value; changing how it is loaded changes what MakeRn returns.
        /// </summary>
        public  ushort Index
        {
             get { return this.index; }
        } 
        public  uint LastCollOffset
        {
             get { return this.lastCollOffset; }
        } 
        /// <summary>
        /// Returns the timestamp text as loaded; callers must parse it themselves, and it is null
        /// if no modTs attribute arrived.
        /// </summary>
        public  string ModTs
        {
             get { return this.modTs; }
        } 
        public  ulong PktsAvg
        {
             get { return this.pktsAvg; }
        } 
        public  ulong PktsCum
        {
             get { return this.pktsCum; }
        } 
        public  ulong PktsMax
        {
             get { return this.pktsMax; }
        } 
        public  ulong PktsMin
        {
             get { return this.pktsMin; }
        } 
        public  ulong PktsPer
        {
             get { return this.pktsPer; }
        } 
        public  double PktsRate
        {
             get { return this.pktsRate; }
        } 
        public  double PktsRateAvg
        {
             get { return this.pktsRateAvg; }
        } 
        public  double PktsRateMax
        {
             get { return this.pktsRateMax; }
        } 
        public  double PktsRateMin
        {
             get { return this.pktsRateMin; }
        } 
        public  ushort PktsRateSpct
        {
             get { return this.pktsRateSpct; }
        } 
        public  string PktsRateThr
        {
             get { return this.pktsRateThr; }
        } 
        public  double PktsRateTr
        {
             get { return this.pktsRateTr; }
        } 
        public  ushort PktsSpct
        {
             get { return this.pktsSpct; }
        } 
        public  string PktsThr
        {
             get { return this.pktsThr; }
        } 
        public  long PktsTr
        {
             get { return this.pktsTr; }
        } 
        /// <summary>
        /// RepIntvEnd and RepIntvStart are returned as loaded text, with no check that the start
        /// precedes the end.
        /// </summary>
        public  string RepIntvEnd
        {
             get { return this.repIntvEnd; }
        } 
        public  string RepIntvStart
        {
             get { return this.repIntvStart; }
        } 
        /// <summary>
        /// util getters return bytes, so callers see 0 to 255; out-of-range attribute text never
        /// reaches them.
        /// </summary>
        public  byte UtilAvg
        {
             get { return this.utilAvg; }
        } 
        public  byte UtilMax
        {
             get { return this.utilMax; }
        } 
        public  byte UtilMin
        {
             get { return this.utilMin; }
        } 
        public  ushort UtilSpct
        {
             get { return this.utilSpct; }
        } 
        public  string UtilThr
        {
             get { return this.utilThr; }
        } 
        public  sbyte UtilTr
        {
             get { return this.utilTr; }
        } 
        /// <summary>
        /// Casts mo to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException; no duplicate check is made and, unlike the parent-taking
        /// constructor, no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                this.child.Add((AciBase)mo);
        } 
        /// <summary>
        /// Writes under the fixed element name eqptEgrTotalHist1d, the same name Meta lists second,
        /// by delegating to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptEgrTotalHist1d", option);
        } 
        /// <summary>
        /// Callers that place this record under another element name use this overload directly;
        /// the name changes only the element tag, not the attribute names.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                    // With WriteXmlOption.Dirty an object whose IsDirty is false writes nothing at
                    // all, not even an empty element, so its children are skipped too.
                    if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                        return;
                    }
                    w.WriteStartElement(localName);
                    // All is the full write. Every attribute is written
                    // only in that case, so with any other option the element is written without
                    // attributes and only its children follow.
                    if (option == WriteXmlOption.All)
                    {
						// Unsigned 64-bit values are written as plain decimal digits, for example
						// 1200 as "1200", the form XmlConvert.ToUInt64 reads back in LoadFromXml.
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
						// Threshold text is written as stored; the pattern in BytesRateThrMeta is
						// not checked here.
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
						// A negative bytesTr is written with its minus sign, for example -5 as
						// "-5", since the field is signed.
						w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
                    }
                    if (option == WriteXmlOption.All)
                    {
						// childAction is emitted even though Meta lists no entry for it;
						// LoadFromXml reads it back into the same field.
						w.WriteAttributeString("childAction", this.childAction);
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                    }
                    if (option == WriteXmlOption.All)
                    {
						// dn is written as held; the rn attribute below falls back on it when rn
						// is empty.
						w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    {
						// index is written in decimal, for example 3 as "3", the same digits
						// MakeRn places after the hyphen.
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
						// Timestamps are written as stored text without reformatting, so whatever
						// LoadFromXml received goes back out.
						w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("repIntvStart", this.repIntvStart);
                    }
                    if (option == WriteXmlOption.All)
                    {
						// When rn is empty and dn is not, the regex strips dn up to and including
						// the last slash outside square brackets, tracking bracket depth with the
						// balancing group d: "x/HDeqptEgrTotal1d-3" yields "HDeqptEgrTotal1d-3",
						// and "a/b[x/y]" yields "b[x/y]" because the slash inside brackets cannot
						// end the match. With no such slash, dn is written unchanged. The derived
						// value is not stored back into rn.
						w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
                    }
                    if (option == WriteXmlOption.All)
                    {
						// status is written on every full write even though it is the only
						// ReadWrite property.
						w.WriteAttributeString("status", this.status);
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilAvg", XmlConvert.ToString(this.utilAvg));
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilMax", XmlConvert.ToString(this.utilMax));
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilMin", XmlConvert.ToString(this.utilMin));
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilSpct", XmlConvert.ToString(this.utilSpct));
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilThr", this.utilThr);
                    }
                    if (option == WriteXmlOption.All)
                    {
						w.WriteAttributeString("utilTr", XmlConvert.ToString(this.utilTr));
                    }
                    // Children go inside this element after all attributes; XmlWriter rejects
                    // attributes once child content has started, so this call cannot move above
                    // the attribute blocks.
                    childWriteXml(w, option);
                    // Closes the element opened above; the Dirty early return happens before
                    // WriteStartElement, so the pair is never half-written.
                    w.WriteEndElement();
        }
        /// <summary>
        /// Reads in two phases: the attributes of the current element first, then its child
        /// elements until the matching end tag; the reader must be positioned on this object's
        /// start element when called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
             // IsEmptyElement must be read now, while the reader is on the element; once
             // MoveToNextAttribute moves it onto an attribute the property reports false, and a
             // self-closing element would then be treated as having content.
             bool empty = r.IsEmptyElement;
             // The handle is stored before any attribute is read and is passed unchanged to every
             // child below, so the whole loaded tree shares it.
             SetHandle(Acihandle);
             // Each attribute has its own try, so a conversion failure moves on to the next
             // attribute rather than ending the loop.
             while(r.MoveToNextAttribute()) {
                try {
                     // Matching is on the exact, case-sensitive attribute name, including any
                     // prefix; "BytesAvg" would not hit the bytesAvg case and would go to the
                     // default branch.
                     switch (r.Name) {  
                    case "bytesAvg":
						// XmlConvert parses invariant integer text: "1200" gives 1200, while
						// "1,200" or "-1" throws and is caught below.
						bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "bytesCum":
						bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "bytesMax":
						bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "bytesMin":
						bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "bytesPer":
						bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "bytesRate":
						bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "bytesRateAvg":
						bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "bytesRateMax":
						bytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "bytesRateMin":
						bytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "bytesRateSpct":
						// Spct values from 0 to 65535 load; "70000" overflows the 16-bit field.
						bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "bytesRateThr":
						// Threshold text is copied without validation; an empty attribute becomes
						// an empty string, not null.
						bytesRateThr = r.Value;
                        break;
                     
                    case "bytesRateTr":
						bytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "bytesSpct":
						bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "bytesThr":
						bytesThr = r.Value;
                        break;
                     
                    case "bytesTr":
						// Signed parse: "-5" loads as -5 here, while the same text fails for the
						// unsigned bytes- fields above.
						bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                     
                    case "childAction":
						childAction = r.Value;
                        break;
                     
                    case "cnt":
						// cnt uses the same 16-bit parse as index, so "65536" overflows.
						cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "dn":
						// Attributes are handled in document order, so dn must be set before the
						// rn attribute is reached for the rn fallback below to use it.
						dn = r.Value;
                        break;
                     
                    case "index":
						// index is 16-bit unsigned, so a relative name can carry only 0 to 65535;
						// a larger value leaves index at its earlier value.
						index = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "lastCollOffset":
						// lastCollOffset takes 0 to 4294967295; larger or negative text throws and
						// is caught.
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                     
                    case "modTs":
						modTs = r.Value;
                        break;
                     
                    case "pktsAvg":
						pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "pktsCum":
						pktsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "pktsMax":
						pktsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "pktsMin":
						pktsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "pktsPer":
						pktsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                     
                    case "pktsRate":
						pktsRate = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "pktsRateAvg":
						pktsRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "pktsRateMax":
						pktsRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "pktsRateMin":
						pktsRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "pktsRateSpct":
						pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "pktsRateThr":
						pktsRateThr = r.Value;
                        break;
                     
                    case "pktsRateTr":
						pktsRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                     
                    case "pktsSpct":
						pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "pktsThr":
						pktsThr = r.Value;
                        break;
                     
                    case "pktsTr":
						pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                     
                    case "repIntvEnd":
						// Interval bounds are copied as text and not checked against the RepIntv
						// patterns.
						repIntvEnd = r.Value;
                        break;
                     
                    case "repIntvStart":
						repIntvStart = r.Value;
                        break;
                     
                    case "rn":
						// An empty rn is replaced by the tail of this.dn using the same
						// bracket-aware regex as WriteXml. Only a dn read earlier in this loop, or
						// set before the call, is seen: if rn precedes dn in the element, rn stays
						// empty here and WriteXml derives it later instead.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                     
                    case "status":
						// status is taken as given; nothing here checks it against StatusMeta's
						// pattern.
						status = r.Value;
                        break;
                     
                    case "utilAvg":
						// ToByte accepts 0 to 255, so "256" throws and the text goes to
						// xtraProperty.
						utilAvg = XmlConvert.ToByte(r.Value);
                        break;
                     
                    case "utilMax":
						utilMax = XmlConvert.ToByte(r.Value);
                        break;
                     
                    case "utilMin":
						utilMin = XmlConvert.ToByte(r.Value);
                        break;
                     
                    case "utilSpct":
						utilSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                     
                    case "utilThr":
						utilThr = r.Value;
                        break;
                     
                    case "utilTr":
						// ToSByte accepts -128 to 127, so "-7" loads but "128" throws.
						utilTr = XmlConvert.ToSByte(r.Value);
                        break;
                     
                        default:
                            // Attribute names with no case above are kept in xtraProperty, keyed
                            // through Utils.FirstCharUpper, rather than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                 } catch (System.Exception) {
		                        // Any attribute whose value fails to convert, for example a
		                        // negative number for an unsigned field or text too large for the
		                        // target type, is kept as a raw string in xtraProperty under its
		                        // capitalised name. The typed field keeps its earlier value, so
		                        // one bad attribute does not abort the load.
		                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }}
             // A self-closing element has no children, so reading on would consume nodes that
             // belong to the parent.
             if (empty) {
                 return;
             }
             // Each Read steps to the next node of this element's content; the loop relies on
             // every child load consuming through its own end tag, as this method does, so the
             // next EndElement met here is this element's closing tag.
             while(r.Read()) {
                // Returning on the end tag leaves the reader there, which is what a parent's loop
                // of this same shape expects before its next Read.
                if (r.NodeType == XmlNodeType.EndElement) {
                     return;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped, so they never reach ClassFactory.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the child type; the local variable shadows the
                // child field, which is why the next line needs this.child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child joins the list before its attributes are read, so it is already
                // attached if its own load throws.
                this.child.Add(child);
                // Recursion passes the same handle, and exceptions from a child's load are not
                // caught here, so they propagate to the caller.
                child.LoadFromXml(r, Acihandle);
             }
        } 
        /// <summary>
        /// Formats index in decimal after the fixed prefix, so index 3 gives "HDeqptEgrTotal1d-3",
        /// matching Meta's HDeqptEgrTotal1d-{index} pattern.
        /// </summary>
        public override string MakeRn() {
                return string.Format("HDeqptEgrTotal1d-{0}", this.index.ToString());
        } 
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; the format string holds no
        /// placeholders, so string.Format passes it through unchanged.
        /// </summary>
        public string MakePDn() {
                return string.Format("None");
        }
    }

}
