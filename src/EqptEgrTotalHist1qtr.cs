/*
 * Holds one read-only snapshot of egress totals for bytes, packets and utilization, filled from
 * XML and written back to XML under the same attribute names. LoadFromXml walks the element's
 * attributes into typed fields through XmlConvert. It parks unknown or unparsable attributes in
 * xtraProperty, then builds child objects through ClassFactory until it reaches its own end tag.
 * WriteXml emits the fields as attributes, nests the children through childWriteXml, and can
 * derive rn from dn. The static AciPropertyMeta entries and the AciMoMeta describe each
 * attribute's type, access and accepted text. Within the class, the declared fields are assigned
 * only in LoadFromXml.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every public member reads state; nothing here changes a counter except LoadFromXml, so an
    /// instance reflects the last XML it parsed.
    /// </summary>
    public class EqptEgrTotalHist1qtr : ManagedObject {
        /// <summary>
        /// Leaves every declared field at its default (0 for numbers, null for strings) and
        /// attaches to no parent, so it is usable only once LoadFromXml fills it or a caller links
        /// it into a tree.
        /// </summary>
        public EqptEgrTotalHist1qtr() {
        }

        /// <summary>
        /// Links the new object into an existing tree in both directions: first the child records
        /// its parent, then the parent lists the child. pMo must not be null, because the second
        /// call dereferences it.
        /// </summary>
        public EqptEgrTotalHist1qtr(ManagedObject pMo) {
            // Runs before the parent registration, so the object already knows its parent when
            // pMo.AddManagedObject receives it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that Meta receives as its privilege list; the two are
        /// separate arrays, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each AciPropertyMeta lists, in order: the C# property name, the XML attribute name, the
        /// CLR type matching the backing field, the version marker, the access kind, two slots left
        /// null here, a text pattern (null when none), an extra value list and a range list.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta ("BytesAvg", "bytesAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta ("BytesCum", "bytesCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta ("BytesMax", "bytesMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta ("BytesMin", "bytesMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta ("BytesPer", "bytesPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rate entries switch to Double while the plain Avg, Cum, Max, Min and Per counters
        /// above are UInt64. The types match the fields, so rates can hold fractions and the
        /// special values INF, -INF and NaN.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta ("BytesRate", "bytesRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta ("BytesRateAvg", "bytesRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta ("BytesRateMax", "bytesRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta ("BytesRateMin", "bytesRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Spct entries are UInt16, so any value above 65535 fails conversion in LoadFromXml and is
        /// parked in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta ("BytesRateSpct", "bytesRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed vocabulary. It allows
        /// up to 57 names each followed by a comma, then one optional final name, so at most 58
        /// names. The empty string also fits both quantifiers.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta ("BytesRateThr", "bytesRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta ("BytesRateTr", "bytesRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta ("BytesSpct", "bytesSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta ("BytesThr", "bytesThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr entries for bytes and packets are Int64, signed unlike the unsigned counters, so a
        /// negative value such as -12 is valid here.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta ("BytesTr", "bytesTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// UInt16, so the count ranges over 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that put values, 0 and 256, in the two slots every other
        /// entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only entry with Naming access; its value fills the {index} placeholder in Meta's
        /// naming template and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta ("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// UInt32, one step wider than the UInt16 fields.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a date-time text shaped four-digit year, month 01-12, day 00-31, 'T', hour
        /// 00-23, minute and second 00-59. An optional dot with three digits and an optional
        /// '+hh:mm' offset may follow. ModTs is the only entry with a non-empty extra value list,
        /// holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The packet entries mirror the byte entries one for one in name pattern, type and access.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta ("PktsAvg", "pktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta ("PktsCum", "pktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta ("PktsMax", "pktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta ("PktsMin", "pktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta ("PktsPer", "pktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta ("PktsRate", "pktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta ("PktsRateAvg", "pktsRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta ("PktsRateMax", "pktsRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta ("PktsRateMin", "pktsRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta ("PktsRateSpct", "pktsRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta ("PktsRateThr", "pktsRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta ("PktsRateTr", "pktsRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta ("PktsSpct", "pktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta ("PktsThr", "pktsThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta ("PktsTr", "pktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The interval start and end share ModTs's date-time pattern but carry no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn shares Dn's slot values; WriteXml and LoadFromXml can derive its text from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern accepts up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Utilization min, max and average are Byte, so each lies in 0 to 255; "256" or "-1" fails
        /// conversion on load.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta ("UtilAvg", "utilAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta ("UtilMax", "utilMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta ("UtilMin", "utilMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta ("UtilSpct", "utilSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta ("UtilThr", "utilThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// SByte, the only signed byte-wide entry, covering -128 to 127.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta ("UtilTr", "utilTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Its arguments are: class name, XML element name, naming template, version marker,
        /// OutputOnly access, an empty list, the privilege list and all 45 property entries in
        /// alphabetical order. childAction is read and written as an attribute but has no entry in
        /// this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("EqptEgrTotalHist1qtr", "eqptEgrTotalHist1qtr", "HDeqptEgrTotal1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta});

        /// <summary>
        /// Unsigned byte counters; XmlConvert.ToUInt64 refuses negative text, so these never hold a
        /// value below zero.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Rate fields keep fractional values and may hold infinities or NaN when the source XML
        /// carries them.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        private ushort bytesRateSpct;
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        private long bytesTr;
        /// <summary>
        /// Has no metadata entry, yet LoadFromXml and WriteXml both handle it like the other
        /// attributes.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value; MakeRn formats it, so changing it changes the relative name this
        /// object reports.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text; the date-time pattern in ModTsMeta is not applied when this field is
        /// loaded.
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
        /// <summary>
        /// Both interval bounds stay as raw text and are never parsed into a date type here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// Signed, unlike the three Byte utilization fields above.
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// Evaluates to 1 + 2 + 4 + 8 = 15 (0xF), the low four bits set; MarkDirty is its only user
        /// here.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0x0u + (1u<<0) + (1u<<1) + (1u<<2) + (1u<<3) );
        /// <summary>
        /// Every field has a getter only, so outside code can read the snapshot but only
        /// LoadFromXml changes it.
        /// </summary>
        public ulong BytesAvg { get {return bytesAvg;} }
        public ulong BytesCum { get {return bytesCum;} }
        public ulong BytesMax { get {return bytesMax;} }
        public ulong BytesMin { get {return bytesMin;} }
        public ulong BytesPer { get {return bytesPer;} }
        public double BytesRate { get {return bytesRate;} }
        public double BytesRateAvg { get {return bytesRateAvg;} }
        public double BytesRateMax { get {return bytesRateMax;} }
        public double BytesRateMin { get {return bytesRateMin;} }
        public ushort BytesRateSpct { get {return bytesRateSpct;} }
        public string BytesRateThr { get {return bytesRateThr;} }
        public double BytesRateTr { get {return bytesRateTr;} }
        public ushort BytesSpct { get {return bytesSpct;} }
        public string BytesThr { get {return bytesThr;} }
        public long BytesTr { get {return bytesTr;} }
        /// <summary>
        /// Narrower than the other getters: visible to derived classes and to code in the same
        /// assembly only.
        /// </summary>
        protected internal string ChildAction { get {return childAction;} }
        public ushort Cnt { get {return cnt;} }
        public ushort Index { get {return index;} }
        public uint LastCollOffset { get {return lastCollOffset;} }
        public string ModTs { get {return modTs;} }
        public ulong PktsAvg { get {return pktsAvg;} }
        public ulong PktsCum { get {return pktsCum;} }
        public ulong PktsMax { get {return pktsMax;} }
        public ulong PktsMin { get {return pktsMin;} }
        public ulong PktsPer { get {return pktsPer;} }
        public double PktsRate { get {return pktsRate;} }
        public double PktsRateAvg { get {return pktsRateAvg;} }
        public double PktsRateMax { get {return pktsRateMax;} }
        public double PktsRateMin { get {return pktsRateMin;} }
        public ushort PktsRateSpct { get {return pktsRateSpct;} }
        public string PktsRateThr { get {return pktsRateThr;} }
        public double PktsRateTr { get {return pktsRateTr;} }
        public ushort PktsSpct { get {return pktsSpct;} }
        public string PktsThr { get {return pktsThr;} }
        public long PktsTr { get {return pktsTr;} }
        public string RepIntvEnd { get {return repIntvEnd;} }
        public string RepIntvStart { get {return repIntvStart;} }
        public byte UtilAvg { get {return utilAvg;} }
        public byte UtilMax { get {return utilMax;} }
        public byte UtilMin { get {return utilMin;} }
        public ushort UtilSpct { get {return utilSpct;} }
        public string UtilThr { get {return utilThr;} }
        public sbyte UtilTr { get {return utilTr;} }
        
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so any other bits previously set in
        /// dirtyMask0 are cleared and exactly the value 15 remains.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the
        /// parent constructor, it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's own element name, so callers get an &lt;eqptEgrTotalHist1qtr&gt;
        /// element without passing a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrTotalHist1qtr", option);
        }

        /// <summary>
        /// Writes the element under the given name, attributes first and child elements after. The
        /// early return means that under the Dirty option an object whose IsDirty() is false
        /// produces no output at all, not even an empty element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If this object is set to not be dirty and option is Dirty, exit now.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            
            // Opens the element that childWriteXml and WriteEndElement later fill and close, so
            // both must run after it on the same writer.
            w.WriteStartElement(localName);
            // Each attribute is gated on option being All. With any other option that gets past
            // the check above, the element is written without attributes from this method, and the
            // children still follow.
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            // String fields are written exactly as loaded; the threshold pattern is not checked on
            // output either.
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesThr", bytesThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            // Written even though childAction has no metadata entry, so the XML carries one
            // attribute more than Meta lists.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn comes from the base object. It is written before rn in attribute order, which
            // matters because LoadFromXml can derive rn only from a dn it has already read.
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
            // Written as plain digits, for example 3, matching the number MakeRn places after the
            // dash.
            if (WriteXmlOption.All == option) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            // Timestamps and interval bounds go out as the stored text, with no reformatting.
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsThr", pktsThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is not, rn is derived from dn. The pattern tracks
            // square-bracket depth with a balancing group and matches up to the last '/' that sits
            // outside any brackets, and that prefix is removed. Example:
            // "topology/pod-1/sys/HDeqptEgrTotal1qtr-3" gives "HDeqptEgrTotal1qtr-3", while
            // "a/[b/c]" gives "[b/c]". With no such '/', dn is written unchanged.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is an inherited field and the only one whose metadata marks it ReadWrite.
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);
            // Byte values are written as 0 to 255.
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilThr", utilThr);
            // A negative trend value is written with its sign, for example -5, which
            // XmlConvert.ToSByte accepts on load.
            if (WriteXmlOption.All == option) w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
            // Runs before WriteEndElement so children nest inside this element, and passes the
            // same option down so each child applies its own Dirty check.
            childWriteXml(w, option);
            // Closes the element opened at the start, keeping start and end balanced for any
            // caller that writes siblings next.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element: attributes into fields first, then each child
        /// element, until this element's end tag. It leaves the reader on that end tag, or on the
        /// attribute list for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            var b = r.IsEmptyElement;
            // Set before any child is created; the same handle is then handed to every child load
            // below.
            SetHandle(Acihandle);
            // Visits the attributes in document order, so an attribute repeated later cannot
            // occur, but the order of dn and rn affects how rn is derived.
            while(r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and the loop moves on to the next.
                try {
                    // The case labels match the attribute names WriteXml emits, so a full write
                    // followed by a load restores every typed field.
                    switch(r.Name) {
                        case "bytesAvg":
                            // The assignment runs only after conversion succeeds. On text such as
                            // "-1" or "abc" the field keeps its previous value and the catch keeps
                            // the text.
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
                            // Accepts the INF, -INF and NaN spellings that XmlConvert.ToString
                            // produces for doubles.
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
                            // "65536" overflows UInt16, so the field is left unchanged and the
                            // text goes to xtraProperty.
                            bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Stored without matching against the threshold pattern in
                            // BytesRateThrMeta.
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
                            // Signed conversion, so "-12" loads as -12 here, while the same text
                            // fails for the unsigned counters.
                            bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            // Loaded like any other attribute despite having no metadata entry.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must arrive before rn in the attribute list for the rn case to
                            // derive from it; otherwise dn is still its earlier value there.
                            dn = r.Value;
                            break;
                        case "index":
                            // Sets the number MakeRn formats; for example "7" makes MakeRn return
                            // "HDeqptEgrTotal1qtr-7".
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            // UInt32, so text above 4294967295 or below zero fails and lands in
                            // xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Raw text; not checked against the date-time pattern in ModTsMeta.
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
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derives rn only when the rn attribute is present but empty and dn is
                            // already set, using the same bracket-aware strip as WriteXml.
                            // "uni/x/HDeqptEgrTotal1qtr-2" becomes "HDeqptEgrTotal1qtr-2". When
                            // the rn attribute is absent, rn keeps whatever value it had.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as given, without checking the created/modified/deleted
                            // pattern.
                            status = r.Value;
                            break;
                        case "utilAvg":
                            // "256" overflows Byte and "-1" is rejected, so either keeps the old
                            // field value and falls to the catch.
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
                            // Accepts -128 to 127; "128" fails and is parked in xtraProperty.
                            utilTr = XmlConvert.ToSByte(r.Value);
                            break;
                        default:
                            // Any attribute name not listed above goes to xtraProperty, keyed by
                            // the name passed through Utils.FirstCharUpper, so extra attributes
                            // are kept rather than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The bare catch takes any exception: a failed typed conversion, or a failing
                    // Add in the default case. The indexer assignment stores the raw text under
                    // the same key, replacing an earlier entry instead of failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so returning here stops the Read
            // loop below from walking into the parent's remaining nodes.
            if(b) return;
            // Each Read advances from the last attribute, or from a child's end tag, to the next
            // node inside this element.
            while(r.Read()){
                // The first end tag seen here is this element's own, because every child's
                // subtree, including its end tag, is consumed by the recursive call below.
                if(r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the object type from the element name; the child is listed
                // before it loads, so a child whose load throws is still in the list.
                AciBase moMo;  moMo = ClassFactory.CreateObject(r.Name);
                child.Add(moMo);
                // The recursive call reads the child's attributes and subtree and returns with the
                // reader on the child's end tag, which the next Read steps past.
                moMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fills the Meta naming template from index: index 3 gives "HDeqptEgrTotal1qtr-3", and an
        /// unloaded object, with index 0, gives "HDeqptEgrTotal1qtr-0".
        /// </summary>
        public override String MakeRn() {
            return string.Format("HDeqptEgrTotal1qtr-{0}", index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments returns the format text as is.
        /// </summary>
        public String MakePDn() {
            return string.Format("None");
        }
    }
}
