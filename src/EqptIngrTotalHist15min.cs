/*
 * Holds one read-only record of Bytes, Pkts and Util figures keyed by a ushort index, and converts
 * it to and from XML. LoadFromXml is the only code that assigns the private fields. It parses each
 * attribute into a typed field, sends unknown or unparseable attributes to xtraProperty, then
 * builds child objects through ClassFactory and recurses into them. WriteXml emits the same
 * attribute names in alphabetical order, then the children through childWriteXml, so a record read
 * from XML can be written back with WriteXmlOption.All. The static ...Meta fields and the Meta
 * descriptor describe each property's XML name, CLR type and access kind, and MakeRn builds the
 * relative name from Index in the form Meta declares.
 */
using System;
using Calranex.Aci;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every data field is private and exposed only through a get-only property, so values come
    /// only from LoadFromXml. Until it runs, a new instance holds zero in every numeric field and
    /// null in every string field, as C# default initialisation gives.
    /// </summary>
    public class EqptIngrTotalHist15min : ManagedObject  {
        //Naming properties
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        //Constants and Enums
        public static string[] AccessPrivilege = {"admin"};

        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// 15 is binary 1111, the four lowest bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;

        /// <summary>
        /// This is an assignment, not an OR, so after the call exactly the four low bits of
        /// dirtyMask0 are set and any higher bits are cleared.
        /// </summary>
        public override void MarkDirty () {
            // dirtyMask0 is not declared in this class, so it is inherited from ManagedObject or a
            // base above it.
            dirtyMask0 = FLD_MASK0;
        }

        //Property meta for local properties and xtra properties

        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Each property meta pairs a property name with the XML attribute name that WriteXml and
        /// LoadFromXml use verbatim, then gives the CLR type the field is parsed into and an access
        /// kind. IndexMeta is Naming, StatusMeta is ReadWrite, and all the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// The Spct metas are ushort, so "65536" or any negative text fails in XmlConvert.ToUInt16.
        /// The attribute then lands in xtraProperty and the field is left unchanged.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// The pattern is a comma-separated list drawn from a fixed token set. It allows up to 57
        /// "token," pairs followed by one optional final token, so at most 58 tokens.
        /// "maxCrit,avgWarn" matches as one pair plus a final token. LoadFromXml stores the text as
        /// received and does not test it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// This pattern has the same text as BytesRateThrMeta, and PktsRateThrMeta, PktsThrMeta and
        /// UtilThrMeta repeat it too. A change to the allowed tokens therefore has to be made in
        /// all five places.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// BytesTr is long, which is signed, while BytesAvg through BytesPer are ulong. "-12"
        /// parses here through ToInt64. The same text for bytesAvg makes ToUInt64 throw, and the
        /// value ends up in xtraProperty["BytesAvg"].
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Cnt is ushort, so an attribute above 65535 throws OverflowException in ToUInt16. Its
        /// text is then kept in xtraProperty under the uppercased name and cnt keeps its previous
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two argument slots that
        /// are null for every other property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// LastCollOffset is uint, so values from 0 to 4294967295 parse and anything else goes to
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month from 01 to 12, a two-digit day up
        /// to 31 and a time from 00:00:00 to 23:59:59. An optional three-digit fraction after a dot
        /// and an optional offset introduced only by '+' may follow. ModTsMeta is the only meta
        /// that fills the named-value array, with defaultValue and never. The field itself is kept
        /// as a plain string.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// The Pkts metas mirror the Bytes metas one for one and with the same types. Avg, Cum,
        /// Max, Min and Per are ulong, the Rate group is double, both Spct entries are ushort, both
        /// Thr entries are string and Tr is long.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// PktsTr is signed long, unlike the unsigned Pkts counters above it. LoadFromXml parses it
        /// with ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// RepIntvEnd uses the same timestamp pattern as ModTs, without named values. Both interval
        /// bounds are stored and written back as raw strings and never parsed as dates here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Rn is written by WriteXml even when empty, by deriving it from dn. See the regex in
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// tokens from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// The Util Avg, Max and Min values are byte, so only 0 to 255 parse. "256" throws
        /// OverflowException in ToByte and is kept in xtraProperty["UtilAvg"] instead.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// UtilTr is sbyte, range -128 to 127, the only signed one-byte field. "200" overflows
        /// ToSByte and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// These are the backing fields for the get-only properties below. dn, rn and status are
        /// not declared here but are read and written by LoadFromXml and WriteXml, so they are
        /// inherited.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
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
        /// childAction is parsed and written like the other attributes, but it has no property meta
        /// in Meta. Its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// index is the naming value that MakeRn formats into the relative name. Because it is
        /// ushort, the largest index that parses is 65535.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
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
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        private sbyte utilTr;

        /// <summary>
        /// None of the getters compute anything: each returns its field as stored by the last
        /// LoadFromXml. With no setters, outside code cannot change a loaded value.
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
        /// ChildAction is visible only to this assembly and to subclasses, unlike the other public
        /// getters.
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
        /// Index is the value MakeRn embeds in the relative name, so it identifies this record
        /// among siblings built from the same pattern.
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

        public byte UtilAvg {
            get {
                return this.utilAvg;
            }
        }

        public byte UtilMax {
            get {
                return this.utilMax;
            }
        }

        public byte UtilMin {
            get {
                return this.utilMin;
            }
        }

        public ushort UtilSpct {
            get {
                return this.utilSpct;
            }
        }

        public string UtilThr {
            get {
                return this.utilThr;
            }
        }

        /// <summary>
        /// UtilTr can be negative, unlike the byte-typed Util values.
        /// </summary>
        public sbyte UtilTr {
            get {
                return this.utilTr;
            }
        }

        /// <summary>
        /// The parameterless constructor sets no parent and no values. Callers such as ClassFactory
        /// fill the object afterwards through LoadFromXml.
        /// </summary>
        public EqptIngrTotalHist15min() {
        }

        /// <summary>
        /// pMo must not be null, because pMo.AddManagedObject dereferences it.
        /// </summary>
        public EqptIngrTotalHist15min(ManagedObject pMo) {
            // The back-reference to the parent is set first, and only then is the object
            // registered in the parent's collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// AddChild appends to the inherited child list without touching any field.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if the runtime type of mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This overload fixes the element name to "eqptIngrTotalHist15min", the same XML name Meta
        /// declares. LoadFromXml does not check the element name, so both overloads produce
        /// readable output.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrTotalHist15min", option);
        }

        /// <summary>
        /// With WriteXmlOption.All, every attribute is written, then the children. With Dirty on a
        /// dirty object, or any other option, the element carries no attributes of its own but
        /// children are still passed to childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // This early return writes nothing at all, not even an empty element, so a parent's
            // output simply omits this object.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // XmlWriter accepts attributes only between WriteStartElement and the first content.
            // Moving childWriteXml above any attribute write would make that write throw
            // InvalidOperationException.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same test against WriteXmlOption.All. Adding
            // a new property means adding a block here and a matching case in LoadFromXml.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes integers in invariant culture with no grouping, which
                // ToUInt64 in LoadFromXml parses back exactly.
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
                // The threshold strings are written exactly as loaded, with no check against the
                // meta pattern.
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
                // The signed Tr value is written with its minus sign, which ToInt64 accepts on the
                // way back.
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is emitted even though Meta lists no property for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. LoadFromXml depends on this order when it derives an
                // empty rn from dn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // index is written as plain digits. Reading it back yields the same value MakeRn
                // used.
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
                // When rn is null or empty and dn is not, rn is taken from dn. The regex uses a
                // balancing group d: each '[' pushes and each ']' pops, and the conditional fails
                // unless the brackets are balanced at the '/'. Because the match is greedy, it
                // removes the longest prefix ending at a slash outside brackets.
                // "a/b/HDeqptIngrTotal15min-0" yields "HDeqptIngrTotal15min-0", and
                // "uni/node-[a/b]" yields "node-[a/b]". A dn with no top-level slash does not
                // match and is returned whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited. It is written only under All, like the local fields.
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
                // The sbyte value may carry a minus sign, which ToSByte in LoadFromXml accepts.
                w.WriteAttributeString("utilTr", XmlConvert.ToString(this.utilTr));
            }
            // Children are written after every attribute, with the caller's option, so a Dirty
            // pass reaches dirty descendants even when this element has no attributes.
            childWriteXml(w, option);
            // This closes the element opened above. It is reached on every path that passed the
            // Dirty check.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. On return it rests on this
        /// element's end tag, or on its last attribute when the element is empty, so the caller's
        /// next Read moves past the subtree.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to attributes, because XmlReader.IsEmptyElement reports
            // false once the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below.
            SetHandle(Acihandle);
            // Attributes are visited in document order. That matters for rn, which can only be
            // derived from a dn that was already read.
            while (r.MoveToNextAttribute()) {
                // Each attribute is wrapped separately, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                    case "bytesAvg":
                        // XmlConvert.ToUInt64 throws on a sign, a fraction or a value beyond
                        // 18446744073709551615. The catch below then routes the text to
                        // xtraProperty.
                        this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        this.bytesCum = XmlConvert.ToUInt64(r.Value);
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
                        // Threshold lists are stored verbatim. An entry outside the meta pattern
                        // is still accepted here.
                        this.bytesRateThr = (r.Value);
                        break;
                    case "bytesRateTr":
                        this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        this.bytesThr = (r.Value);
                        break;
                    case "bytesTr":
                        // A signed parse, so "-5" loads as -5.
                        this.bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is taken as given. The rn case below reads this.dn, so it only sees
                        // dn if dn appeared earlier in the tag.
                        this.dn = r.Value;
                        break;
                    case "index":
                        // An index of "70000" overflows ToUInt16 and goes to
                        // xtraProperty["Index"], leaving index at 0. MakeRn would then return
                        // "HDeqptIngrTotal15min-0".
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
                    case "pktsAvg":
                        this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsCum":
                        this.pktsCum = XmlConvert.ToUInt64(r.Value);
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
                        this.pktsRateThr = (r.Value);
                        break;
                    case "pktsRateTr":
                        this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsSpct":
                        this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsThr":
                        this.pktsThr = (r.Value);
                        break;
                    case "pktsTr":
                        this.pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        this.repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // This is the same top-level-slash regex as in WriteXml. If rn is empty
                        // and dn was already loaded, "x/y/HDeqptIngrTotal15min-2" gives rn
                        // "HDeqptIngrTotal15min-2". If dn comes later in the tag or is missing,
                        // the empty value is kept.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // status is stored unvalidated, like childAction.
                        this.status = r.Value;
                        break;
                    case "utilAvg":
                        // ToByte accepts 0 to 255. "300" throws OverflowException, and utilAvg
                        // keeps its earlier value.
                        this.utilAvg = XmlConvert.ToByte(r.Value);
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
                        this.utilThr = (r.Value);
                        break;
                    case "utilTr":
                        // ToSByte accepts -128 to 127.
                        this.utilTr = XmlConvert.ToSByte(r.Value);
                        break;
                    default:
                        // An attribute with no matching case is kept under the key
                        // Utils.FirstCharUpper returns for its name. If Add throws, the catch
                        // below stores it through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // Both parse failures and a throwing Add end here. The indexer assignment
                    // overwrites any earlier entry under the same key, and the typed field keeps
                    // the value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElement) {
                return;
            }
            // This loop reads this element's content until its own end tag.
            while (r.Read()) {
                // The first end tag met at this level is this element's own, because each child's
                // LoadFromXml consumes its whole subtree before returning.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's concrete type is chosen from the element name alone, with no check
                // that it belongs under this object.
                AciBase node = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded. If loading throws, the partly filled
                // child stays in the list and the exception propagates, since this loop is outside
                // the try.
                child.Add(node);
                // The recursive call uses the same handle and leaves the reader on the child's end
                // tag for the next Read.
                node.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The rn is the fixed prefix and a hyphen followed by index in decimal. Index 7 gives
            // "HDeqptIngrTotal15min-7", which fits the "HDeqptIngrTotal15min-{index}" pattern
            // declared in Meta.
            return String.Format("HDeqptIngrTotal15min-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // The format string has no placeholders, so this always returns the literal "None"
            // whatever the object's state.
            return String.Format("None");
        }

        /// <summary>
        /// The class descriptor gives the property name, the XML element name, the rn pattern
        /// filled from index, the access kind OutputOnly and the same single admin privilege as
        /// AccessPrivilege. The property list holds every ...Meta field declared above,
        /// alphabetically, matching the attribute order in WriteXml except for childAction, which
        /// has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist15min", "eqptIngrTotalHist15min", "HDeqptIngrTotal15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"}, new AciPropertyMeta[] {
            BytesAvgMeta,
            BytesCumMeta,
            BytesMaxMeta,
            BytesMinMeta,
            BytesPerMeta,
            BytesRateMeta,
            BytesRateAvgMeta,
            BytesRateMaxMeta,
            BytesRateMinMeta,
            BytesRateSpctMeta,
            BytesRateThrMeta,
            BytesRateTrMeta,
            BytesSpctMeta,
            BytesThrMeta,
            BytesTrMeta,
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PktsAvgMeta,
            PktsCumMeta,
            PktsMaxMeta,
            PktsMinMeta,
            PktsPerMeta,
            PktsRateMeta,
            PktsRateAvgMeta,
            PktsRateMaxMeta,
            PktsRateMinMeta,
            PktsRateSpctMeta,
            PktsRateThrMeta,
            PktsRateTrMeta,
            PktsSpctMeta,
            PktsThrMeta,
            PktsTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UtilAvgMeta,
            UtilMaxMeta,
            UtilMinMeta,
            UtilSpctMeta,
            UtilThrMeta,
            UtilTrMeta});

    }

}
