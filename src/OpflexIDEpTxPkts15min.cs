/*
 * Models one read-only statistics object and moves it to and from XML. The object holds four
 * parallel families of counters, prefixed drop, mcast, pkts and ucast, plus interval, timestamp
 * and bookkeeping fields. Static AciPropertyMeta fields describe each attribute's XML name, CLR
 * type and access, and the class-level Meta collects them. LoadFromXml is the only code here that
 * assigns the data fields: it reads each attribute by name, keeps values it cannot parse or does
 * not recognise in xtraProperty, and then builds child objects through ClassFactory. WriteXml
 * emits the same attribute names, but only for the All option, and then writes the children.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class OpflexIDEpTxPkts15min : ManagedObject {

        /// <summary>
        /// Privilege list for this class; it matches the single "admin" entry that is passed to
        /// Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with its XML attribute name and CLR
        /// type, and the XmlConvert call used for that attribute in LoadFromXml has to agree with
        /// this type. Cnt is declared ushort, so a cnt attribute above 65535 fails
        /// XmlConvert.ToUInt16 and is stored in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots; every other
        /// property passes null there. The dn value itself lives in a field that this class
        /// inherits rather than declares.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// The drop family is the first of four with an identical twelve-member layout: Avg, Base,
        /// Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. To change the type of one
        /// member, change its meta, its field, its WriteXml call and its LoadFromXml case together,
        /// or writing and reading will disagree.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Rate members are the only doubles in each family. XmlConvert writes and reads them in
        /// invariant form, including INF, -INF and NaN, so they survive a write-then-load round
        /// trip unchanged.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Spct members are ushort, so they parse with ToUInt16 and accept only 0 to 65535; larger
        /// text fails and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Thr members are strings described by this pattern. It allows up to 57 tokens each
        /// followed by a comma, then an optional final token, all drawn from one fixed list. For
        /// example, "avgMajor,rateHigh" fits as one comma-terminated token plus a final one. The
        /// value is kept as raw attribute text and is never split or checked against this pattern
        /// in this class.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Tr members are the only signed 64-bit values in each family (long, parsed with ToInt64).
        /// A value such as "-5" loads here, while the same text in a Base or TrBase attribute fails
        /// ToUInt64 and lands in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// LastCollOffset is the only uint property and is parsed with ToUInt32, so it accepts 0 to
        /// 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// The mcast family repeats the drop layout member for member, with the same types and the
        /// same Thr pattern.
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// ModTs, RepIntvStart and RepIntvEnd share one timestamp pattern. It requires a four-digit
        /// year, a month 01–12, a day 00–31, a T, an hour 00–23, and minutes and seconds 00–59. A
        /// dot with three fraction digits is optional, as is an offset, which only allows a plus
        /// sign. ModTs is the only one of the three that passes the extra list holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });

        /// <summary>
        /// The pkts family is a third copy of the drop layout, with identical types for each
        /// member.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Rn's meta mirrors Dn's. At run time an empty rn can be derived from dn; see the rn
        /// handling in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// The ucast family is the fourth and last copy of the drop layout.
        /// </summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Holds the class-level metadata: the C# class name, the XML element name also used by the
        /// one-argument WriteXml, an extra identifier string, OutputOnly access and the admin
        /// privilege. The property array lists each of the 56 *Meta fields declared above, in
        /// declaration order. childAction, which both LoadFromXml and WriteXml handle, has no entry
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts15min", "opflexIDEpTxPkts15min", "CDopflexIDEpTxPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, 
                new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta }
            );

        /// <summary>
        /// Mask with the four low bits set (0xf is binary 1111); MarkDirty copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;

        /// <summary>
        /// Flags the object as changed by assigning FLD_MASK0 to dirtyMask0, which replaces any
        /// bits already there rather than OR-ing into them. WriteXml with WriteXmlOption.Dirty
        /// consults IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every data field at its default, zero for numbers and null for strings, until
        /// LoadFromXml fills it.
        /// </summary>
        public OpflexIDEpTxPkts15min() {
        }

        /// <summary>
        /// Links this object to pMo in both directions. It records pMo as the parent first and then
        /// registers itself with pMo, so the parent link is already set when pMo receives the
        /// object.
        /// </summary>
        public OpflexIDEpTxPkts15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends mo to the inherited child list, the same list LoadFromXml fills and
        /// childWriteXml is handed. The explicit cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// childAction is read from and written to XML like the other attributes. Its getter is
        /// protected internal, so only subclasses and code in the same assembly can see it.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// Every public property below is get-only over a private field of the same name. Nothing
        /// in this class assigns these fields except LoadFromXml, so a freshly constructed object
        /// reports zeros and nulls.
        /// </summary>
        private ushort cnt;
        public ushort Cnt {
            get { return this.cnt; }
        }

        /// <summary>
        /// Each family member is loaded independently. Values such as DropMin and DropMax are
        /// whatever the XML supplied, with no cross-check between them.
        /// </summary>
        private ulong dropAvg;
        public ulong DropAvg {
            get { return this.dropAvg; }
        }

        private ulong dropBase;
        public ulong DropBase {
            get { return this.dropBase; }
        }

        private ulong dropCum;
        public ulong DropCum {
            get { return this.dropCum; }
        }

        private ulong dropLast;
        public ulong DropLast {
            get { return this.dropLast; }
        }

        private ulong dropMax;
        public ulong DropMax {
            get { return this.dropMax; }
        }

        private ulong dropMin;
        public ulong DropMin {
            get { return this.dropMin; }
        }

        private ulong dropPer;
        public ulong DropPer {
            get { return this.dropPer; }
        }

        private double dropRate;
        public double DropRate {
            get { return this.dropRate; }
        }

        private ushort dropSpct;
        public ushort DropSpct {
            get { return this.dropSpct; }
        }

        /// <summary>
        /// Thr fields hold the raw comma-separated text from the attribute, or null if that
        /// attribute never appeared.
        /// </summary>
        private string dropThr;
        public string DropThr {
            get { return this.dropThr; }
        }

        private long dropTr;
        public long DropTr {
            get { return this.dropTr; }
        }

        private ulong dropTrBase;
        public ulong DropTrBase {
            get { return this.dropTrBase; }
        }

        private uint lastCollOffset;
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        private ulong mcastAvg;
        public ulong McastAvg {
            get { return this.mcastAvg; }
        }

        private ulong mcastBase;
        public ulong McastBase {
            get { return this.mcastBase; }
        }

        private ulong mcastCum;
        public ulong McastCum {
            get { return this.mcastCum; }
        }

        private ulong mcastLast;
        public ulong McastLast {
            get { return this.mcastLast; }
        }

        private ulong mcastMax;
        public ulong McastMax {
            get { return this.mcastMax; }
        }

        private ulong mcastMin;
        public ulong McastMin {
            get { return this.mcastMin; }
        }

        private ulong mcastPer;
        public ulong McastPer {
            get { return this.mcastPer; }
        }

        private double mcastRate;
        public double McastRate {
            get { return this.mcastRate; }
        }

        private ushort mcastSpct;
        public ushort McastSpct {
            get { return this.mcastSpct; }
        }

        private string mcastThr;
        public string McastThr {
            get { return this.mcastThr; }
        }

        private long mcastTr;
        public long McastTr {
            get { return this.mcastTr; }
        }

        private ulong mcastTrBase;
        public ulong McastTrBase {
            get { return this.mcastTrBase; }
        }

        /// <summary>
        /// ModTs and the two interval bounds stay as strings and are not parsed into DateTime, so
        /// the getter returns exactly the text the attribute held.
        /// </summary>
        private string modTs;
        public string ModTs {
            get { return this.modTs; }
        }

        private ulong pktsAvg;
        public ulong PktsAvg {
            get { return this.pktsAvg; }
        }

        private ulong pktsBase;
        public ulong PktsBase {
            get { return this.pktsBase; }
        }

        private ulong pktsCum;
        public ulong PktsCum {
            get { return this.pktsCum; }
        }

        private ulong pktsLast;
        public ulong PktsLast {
            get { return this.pktsLast; }
        }

        private ulong pktsMax;
        public ulong PktsMax {
            get { return this.pktsMax; }
        }

        private ulong pktsMin;
        public ulong PktsMin {
            get { return this.pktsMin; }
        }

        private ulong pktsPer;
        public ulong PktsPer {
            get { return this.pktsPer; }
        }

        private double pktsRate;
        public double PktsRate {
            get { return this.pktsRate; }
        }

        private ushort pktsSpct;
        public ushort PktsSpct {
            get { return this.pktsSpct; }
        }

        private string pktsThr;
        public string PktsThr {
            get { return this.pktsThr; }
        }

        private long pktsTr;
        public long PktsTr {
            get { return this.pktsTr; }
        }

        private ulong pktsTrBase;
        public ulong PktsTrBase {
            get { return this.pktsTrBase; }
        }

        /// <summary>
        /// RepIntvStart and RepIntvEnd are loaded independently; nothing here checks that the start
        /// precedes the end.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        private string repIntvStart;
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        private ulong ucastAvg;
        public ulong UcastAvg {
            get { return this.ucastAvg; }
        }

        private ulong ucastBase;
        public ulong UcastBase {
            get { return this.ucastBase; }
        }

        private ulong ucastCum;
        public ulong UcastCum {
            get { return this.ucastCum; }
        }

        private ulong ucastLast;
        public ulong UcastLast {
            get { return this.ucastLast; }
        }

        private ulong ucastMax;
        public ulong UcastMax {
            get { return this.ucastMax; }
        }

        private ulong ucastMin;
        public ulong UcastMin {
            get { return this.ucastMin; }
        }

        private ulong ucastPer;
        public ulong UcastPer {
            get { return this.ucastPer; }
        }

        private double ucastRate;
        public double UcastRate {
            get { return this.ucastRate; }
        }

        private ushort ucastSpct;
        public ushort UcastSpct {
            get { return this.ucastSpct; }
        }

        private string ucastThr;
        public string UcastThr {
            get { return this.ucastThr; }
        }

        private long ucastTr;
        public long UcastTr {
            get { return this.ucastTr; }
        }

        private ulong ucastTrBase;
        public ulong UcastTrBase {
            get { return this.ucastTrBase; }
        }

        /// <summary>
        /// Serializes under the element name opflexIDEpTxPkts15min, which matches the XML name in
        /// Meta. Callers that need another element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpTxPkts15min", option);
        }

        /// <summary>
        /// Writes one element named localName, with attributes in the same alphabetical order as
        /// the metas. It then writes child elements through childWriteXml and finally the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // The start tag is opened for every option that gets past the check above, so a
            // changed object under Dirty still produces an element for its children to nest in.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a changed object, therefore produces the element and its children with no
            // attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which produces
                // culture-independent text. That is the same form the matching XmlConvert.To*
                // calls in LoadFromXml expect.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written exactly as stored, without being checked against the
                // patterns in their metas.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // Tr values may be negative and are then written with a leading minus sign;
                // ToInt64 reads them back.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the written rn is derived from dn but not
                // stored. The pattern walks dn while tracking square-bracket depth and removes
                // everything through the last slash that sits outside brackets. For dn
                // "uni/tn-a/ap-b" the result is "ap-b". For "sys/phys-[eth1/5]" the slash inside
                // the brackets cannot end the match, so the result is "phys-[eth1/5]". A dn with
                // no slash outside brackets does not match and is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the inherited field behind the Status meta, the one property here
                // marked ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.ucastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.ucastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.ucastTrBase));
            }
            // Children are written inside this element and receive the same option;
            // WriteEndElement then closes the element after the last child.
            this.childWriteXml(w, option);            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on. Attributes are read first, then,
        /// unless the element is self-closing, every child element up to this element's end tag. It
        /// expects r to be positioned on the start tag. On return, r sits on the end tag, or for a
        /// self-closing element on its last attribute, or on the element itself if it has none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, while r is still on the element. Once
            // MoveToNextAttribute moves onto an attribute it reports false, and a self-closing
            // element would then be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle is stored before any parsing and passed on unchanged to every child's
            // LoadFromXml below.
            this.SetHandle(Acihandle);
            // Visits attributes in document order, so dn is available to the rn case only if the
            // dn attribute comes earlier in the element.
            while (r.MoveToNextAttribute()) {
                // An exception from one attribute is confined to that attribute, such as a
                // FormatException for "abc" in a numeric attribute or an OverflowException for
                // "70000" in cnt. The field keeps its previous value and the loop moves on to the
                // next attribute.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is assigned to the inherited field, which lets a later empty rn
                            // attribute be derived from it.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // An rn attribute that is present but empty is replaced by the
                            // dn-derived value, using the same bracket-aware pattern as WriteXml.
                            // If dn has not been read yet, the empty string is stored. If the rn
                            // attribute is absent, this case never runs and rn keeps its previous
                            // value.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ucastTrBase":
                            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Attributes this class does not recognise are kept in xtraProperty,
                            // keyed by the name passed through Utils.FirstCharUpper, so they are
                            // not dropped. If Add throws, for example because the key is already
                            // present, the catch below stores the value through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Fallback for every failure in the switch: the raw attribute text is assigned
                    // through the indexer under the key derived from the attribute name, and the
                    // typed field keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further here would
            // consume nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Each Read advances one node. The loop ends at this element's end tag, or when the
            // reader runs out of input.
            while (r.Read()) {
                // This relies on each child's LoadFromXml stopping on the child's own end tag, as
                // this method does, so the first end tag reached here is this element's.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the concrete class through ClassFactory; what happens
                // for an unrecognised name is decided there.
                AciBase ob = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own LoadFromXml throws part way through. That exception is not caught
                // here.
                this.child.Add(ob);
                // Children receive the same handle, and each one recurses through its own
                // LoadFromXml to build any deeper levels.
                ob.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" for every instance. string.Format with no arguments just
        /// returns its format string, and neither dn nor the parent link is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
    }
}
