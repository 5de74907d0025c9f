/*
 * Models one output-only record of packet counters in three parallel groups of twelve values,
 * prefixed bcast, mcast and total, alongside cnt, lastCollOffset, timestamp strings and the
 * inherited dn, rn and status, each exposed through a get-only accessor. Static AciPropertyMeta
 * fields give every attribute's names, CLR type, access and optional pattern, and the AciMoMeta
 * gathers all 44 of them. Values arrive only through LoadFromXml, which parses the element's
 * attributes and then recursively loads child elements built by ClassFactory. WriteXml emits the
 * attributes in the same order and then the children. Both paths can rebuild an empty rn from dn,
 * so dn has to be known first.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Collections.Generic;

    public class CompTrnsmtdPkts1mo : ManagedObject {
        /// <summary>
        /// Lists the single privilege "admin", which matches the privilege list given to Meta
        /// below; keep the two in step when changing either.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /// <summary>
        /// Each property meta passes, in order, the class-side name, the XML attribute name used by
        /// WriteXml and LoadFromXml, the CLR type of the backing field, the version constant, the
        /// access type, two nullable uint values, an optional regex pattern, a string list and a
        /// range list. Every meta in this class ends with the same single range entry
        /// "0-4294967295". The plain counters give no pattern, so the only check on their text in
        /// this class is the XmlConvert.ToUInt64 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Spct is ushort, so its values are limited to 0 through 65535. A larger attribute value
        /// makes XmlConvert.ToUInt16 throw, and the raw text lands in xtraProperty instead through
        /// the catch in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated names followed by at most one more, drawn
        /// from 58 names: defaultValue, unspecified, and each combination of cumulative, periodic,
        /// min, max, avg, lastReading, trend or rate with Warn, Crit, Major, Minor, Low, High or
        /// Recovering. For example, "maxHigh,avgCrit" matches as one comma-terminated name plus a
        /// final one. Both parts are optional, so the empty string matches too. The pattern carries
        /// no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr is the only signed integer in each counter group (long, parsed with
        /// XmlConvert.ToInt64), so it alone can hold negative values; its companion TrBase stays
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Cnt is ushort like the Spct fields, so its range is 0 through 65535 and it is parsed
        /// with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 in the two nullable uint slots; every
        /// other meta passes null there. The dn and rn values themselves are inherited, since this
        /// class declares no field for them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// LastCollOffset is the only uint-typed property, read with XmlConvert.ToUInt32, so values
        /// above 4294967295 fail to parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The mcast group repeats the bcast group's twelve metas with the same types and patterns,
        /// and only the names differ; the same holds for the total group further down.
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as BcastThrMeta; a change to the allowed names has to be
        /// made in all three Thr metas to keep the groups consistent.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern matches a four-digit year, a month 01 to 12 and a day 00 to 31, then "T".
        /// After that come an hour 00 to 23 and minutes and seconds 00 to 59. Optional three-digit
        /// fractional seconds and an optional offset may follow; the offset is a plus sign and two
        /// colon-separated two-digit groups, and a minus offset is not matched. ModTs is also the
        /// only meta whose string list is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but pass an empty list where
        /// ModTs lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn has no pattern; when it arrives empty, LoadFromXml and WriteXml derive it from dn
        /// instead.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property with ReadWrite access. Its pattern allows up to three of
        /// created, modified and deleted, comma-separated, for example "created,modified". It also
        /// matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// TotalThr uses the same pattern as the bcast and mcast Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: the class name, the XML element name written by the first WriteXml
        /// overload, the relative name also returned by MakeRn, the version, OutputOnly access, an
        /// empty list, the "admin" privilege list and the 44 property metas. The array order
        /// matches the attribute order in WriteXml, except that WriteXml also writes childAction,
        /// which has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPkts1mo", "compTrnsmtdPkts1mo", "CDcompTrnsmtdPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin"
        }, new AciPropertyMeta[] {
            BcastAvgMeta,
            BcastBaseMeta,
            BcastCumMeta,
            BcastLastMeta,
            BcastMaxMeta,
            BcastMinMeta,
            BcastPerMeta,
            BcastRateMeta,
            BcastSpctMeta,
            BcastThrMeta,
            BcastTrMeta,
            BcastTrBaseMeta,
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            McastAvgMeta,
            McastBaseMeta,
            McastCumMeta,
            McastLastMeta,
            McastMaxMeta,
            McastMinMeta,
            McastPerMeta,
            McastRateMeta,
            McastSpctMeta,
            McastThrMeta,
            McastTrMeta,
            McastTrBaseMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            TotalAvgMeta,
            TotalBaseMeta,
            TotalCumMeta,
            TotalLastMeta,
            TotalMaxMeta,
            TotalMinMeta,
            TotalPerMeta,
            TotalRateMeta,
            TotalSpctMeta,
            TotalThrMeta,
            TotalTrMeta,
            TotalTrBaseMeta,
        });

        /// <summary>
        /// The value MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Sets the inherited dirtyMask0 to FLD_MASK0, overwriting any earlier bits rather than
        /// OR-ing into them. The class has no setters, so this override is the only place here that
        /// changes the mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;

        }

        #region Accessors

        /// <summary>
        /// Backing fields for the getters below. LoadFromXml is the only code in this class that
        /// assigns them. A newly constructed object therefore holds zero in every numeric field and
        /// null in every string until it is loaded.
        /// </summary>
        ulong bcastAvg;
        ulong bcastBase;
        ulong bcastCum;
        ulong bcastLast;
        ulong bcastMax;
        ulong bcastMin;
        ulong bcastPer;
        double bcastRate;
        ushort bcastSpct;
        /// <summary>
        /// Holds the threshold-name text exactly as read; LoadFromXml does not check it against
        /// BcastThrMeta's pattern.
        /// </summary>
        string bcastThr;
        /// <summary>
        /// Signed counterpart to the ulong fields. Negative values survive a load and write because
        /// XmlConvert.ToInt64 and XmlConvert.ToString(long) both handle the minus sign.
        /// </summary>
        long bcastTr;
        ulong bcastTrBase;
        /// <summary>
        /// Read from and written to XML like the other fields, but it has no property meta, and its
        /// getter is protected internal rather than public.
        /// </summary>
        string childAction;
        ushort cnt;
        uint lastCollOffset;
        ulong mcastAvg;
        ulong mcastBase;
        ulong mcastCum;
        ulong mcastLast;
        ulong mcastMax;
        ulong mcastMin;
        ulong mcastPer;
        double mcastRate;
        ushort mcastSpct;
        string mcastThr;
        long mcastTr;
        ulong mcastTrBase;
        /// <summary>
        /// Timestamp strings are stored as raw text; nothing in this class parses them into a date
        /// type or checks them against the ModTs pattern.
        /// </summary>
        string modTs;
        string repIntvEnd;
        string repIntvStart;
        ulong totalAvg;
        ulong totalBase;
        ulong totalCum;
        ulong totalLast;
        ulong totalMax;
        ulong totalMin;
        ulong totalPer;
        double totalRate;
        ushort totalSpct;
        string totalThr;
        long totalTr;
        ulong totalTrBase;

        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Every accessor in this region is get-only and returns its field directly, so callers
        /// cannot change a loaded value through this class's public members.
        /// </summary>
        public ulong BcastAvg {
            get {
                return this.bcastAvg; 
            }
        }

        public ulong BcastBase {
            get {
                return this.bcastBase; 
            }
        }

        public ulong BcastCum {
            get {
                return this.bcastCum; 
            }
        }

        public ulong BcastLast {
            get {
                return this.bcastLast; 
            }
        }

        public ulong BcastMax {
            get {
                return this.bcastMax; 
            }
        }

        public ulong BcastMin {
            get {
                return this.bcastMin; 
            }
        }

        public ulong BcastPer {
            get {
                return this.bcastPer; 
            }
        }

        public double BcastRate {
            get {
                return this.bcastRate; 
            }
        }

        public ushort BcastSpct {
            get {
                return this.bcastSpct; 
            }
        }

        /// <summary>
        /// Returns the threshold text unparsed, possibly a comma-separated list of names, or null
        /// if the attribute never appeared.
        /// </summary>
        public string BcastThr {
            get {
                return this.bcastThr; 
            }
        }

        public long BcastTr {
            get {
                return this.bcastTr; 
            }
        }

        public ulong BcastTrBase {
            get {
                return this.bcastTrBase; 
            }
        }

        /// <summary>
        /// Unlike the other getters, ChildAction is protected internal, so it is visible only to
        /// derived types and to the same assembly.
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

        public ulong McastAvg {
            get {
                return this.mcastAvg; 
            }
        }

        public ulong McastBase {
            get {
                return this.mcastBase; 
            }
        }

        public ulong McastCum {
            get {
                return this.mcastCum; 
            }
        }

        public ulong McastLast {
            get {
                return this.mcastLast; 
            }
        }

        public ulong McastMax {
            get {
                return this.mcastMax; 
            }
        }

        public ulong McastMin {
            get {
                return this.mcastMin; 
            }
        }

        public ulong McastPer {
            get {
                return this.mcastPer; 
            }
        }

        public double McastRate {
            get {
                return this.mcastRate; 
            }
        }

        public ushort McastSpct {
            get {
                return this.mcastSpct; 
            }
        }

        public string McastThr {
            get {
                return this.mcastThr; 
            }
        }

        public long McastTr {
            get {
                return this.mcastTr; 
            }
        }

        public ulong McastTrBase {
            get {
                return this.mcastTrBase; 
            }
        }

        /// <summary>
        /// Returns null on an object never loaded, or loaded from XML lacking modTs; callers that
        /// parse it need to handle that.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs; 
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

        public ulong TotalAvg {
            get {
                return this.totalAvg; 
            }
        }

        public ulong TotalBase {
            get {
                return this.totalBase; 
            }
        }

        public ulong TotalCum {
            get {
                return this.totalCum; 
            }
        }

        public ulong TotalLast {
            get {
                return this.totalLast; 
            }
        }

        public ulong TotalMax {
            get {
                return this.totalMax; 
            }
        }

        public ulong TotalMin {
            get {
                return this.totalMin; 
            }
        }

        public ulong TotalPer {
            get {
                return this.totalPer; 
            }
        }

        public double TotalRate {
            get {
                return this.totalRate; 
            }
        }

        public ushort TotalSpct {
            get {
                return this.totalSpct; 
            }
        }

        public string TotalThr {
            get {
                return this.totalThr; 
            }
        }

        public long TotalTr {
            get {
                return this.totalTr; 
            }
        }

        public ulong TotalTrBase {
            get {
                return this.totalTrBase; 
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default and sets no parent; LoadFromXml is what fills the
        /// object.
        /// </summary>
        public CompTrnsmtdPkts1mo() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent through
        /// AddManagedObject, so the parent receives a child whose parent is already set. A null pMo
        /// fails when pMo.AddManagedObject is dereferenced, unless SetParentManagedObject has
        /// already thrown.
        /// </summary>
        public CompTrnsmtdPkts1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Child Management
        /// <summary>
        /// Appends mo, cast to AciBase, to the inherited child collection, the same collection
        /// LoadFromXml adds parsed children to.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Writes this object under the element name compTrnsmtdPkts1mo, the XML name also given to
        /// Meta, by delegating to the overload that takes an explicit name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdPkts1mo", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All it emits every attribute
        /// below in Meta order plus childAction, then the children. With Dirty on a dirty object,
        /// every attribute is skipped because each is guarded by option == All, so the element
        /// holds only the children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its start tag, so its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return; 
            }
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert.ToString, which formats independently of the current
            // culture, so LoadFromXml's XmlConvert parsers read them back unchanged.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastBase", System.Xml.XmlConvert.ToString(this.bcastBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastLast", System.Xml.XmlConvert.ToString(this.bcastLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
            }
            
            if (option == WriteXmlOption.All) {
                // String attributes are written as stored, without checking them against the Thr
                // pattern.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastTrBase", System.Xml.XmlConvert.ToString(this.bcastTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                // childAction is written even though Meta lists no property for it, so it
                // round-trips through LoadFromXml's childAction case.
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            
            if (option == WriteXmlOption.All) {
                // dn is written before rn. When this output is loaded back, LoadFromXml already
                // has dn by the time it reaches an empty rn and can derive rn from it.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastBase", System.Xml.XmlConvert.ToString(this.mcastBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastLast", System.Xml.XmlConvert.ToString(this.mcastLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTrBase", System.Xml.XmlConvert.ToString(this.mcastTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, rn is derived by deleting everything up
                // to and including the last "/" that is not inside square brackets. The balancing
                // group d counts open brackets, and the (?(d)(?!)) test rejects a slash while any
                // remain open. For dn "uni/tn-a/ap-[x/y]" the match is "uni/tn-a/", giving
                // "ap-[x/y]". A dn with no such slash is written whole. The derived value is only
                // written, not stored in rn.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                // status is the only attribute whose meta is ReadWrite, yet it is written only in
                // All mode like the rest.
                w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalBase", System.Xml.XmlConvert.ToString(this.totalBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalLast", System.Xml.XmlConvert.ToString(this.totalLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTrBase", System.Xml.XmlConvert.ToString(this.totalTrBase));
            }
            
            // Children are written after all attributes, which an XmlWriter requires: attributes
            // can only be added while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on: first every attribute, then, unless
        /// the element is empty, each child element until the matching end tag. A value that fails
        /// to parse does not abort the load; it is kept as text in xtraProperty. The reader is left
        /// on this element's end tag, or on the element or its last attribute when it is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes. Once the reader sits on
            // an attribute it reports false, and a self-closing element would then be taken for
            // one with content.
            var isEmpty = r.IsEmptyElement;
            // Stores the handle before any child is created; the same handle is passed on to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);

            // Attributes are visited in document order. This matters for rn: its fallback reads
            // this.dn, so it only works if dn appeared earlier in the element or was already set
            // on this object.
            while(r.MoveToNextAttribute()) {
            // The try wraps each attribute separately. One bad value leaves the fields set by
            // earlier attributes intact, and the loop continues with the next attribute.
            try {
                switch(r.Name) {
                    case "bcastAvg": {
                            {
                                // XmlConvert.ToUInt64 throws for non-numeric text, a negative
                                // number or a value above 18446744073709551615. The field then
                                // keeps its old value, and the catch below records the raw text.
                                this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastBase": {
                            {
                                this.bcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastCum": {
                            {
                                this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastLast": {
                            {
                                this.bcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastMax": {
                            {
                                this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastMin": {
                            {
                                this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastPer": {
                            {
                                this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastRate": {
                            {
                                this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);

                                break;
                            }
                    }
                    case "bcastSpct": {
                            {
                                // For example, bcastSpct="70000" exceeds ushort's 65535, so
                                // ToUInt16 throws OverflowException. bcastSpct stays as it was,
                                // and the catch stores "70000" under the key Utils.FirstCharUpper
                                // returns for "bcastSpct".
                                this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);

                                break;
                            }
                    }
                    case "bcastThr": {
                            {
                                // Threshold text is stored verbatim; an empty attribute gives an
                                // empty string, not null.
                                this.bcastThr = r.Value;

                                break;
                            }
                    }
                    case "bcastTr": {
                            {
                                // ToInt64 accepts a leading minus, so bcastTr="-5" loads as -5,
                                // where the ulong fields would reject such text.
                                this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);

                                break;
                            }
                    }
                    case "bcastTrBase": {
                            {
                                this.bcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "childAction": {
                            {
                                this.childAction = r.Value;

                                break;
                            }
                    }
                    case "cnt": {
                            {
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);

                                break;
                            }
                    }
                    case "dn": {
                            {
                                // Setting dn here is what lets a later empty rn attribute be
                                // derived from it.
                                this.dn = r.Value;

                                break;
                            }
                    }
                    case "lastCollOffset": {
                            {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);

                                break;
                            }
                    }
                    case "mcastAvg": {
                            {
                                this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastBase": {
                            {
                                this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastCum": {
                            {
                                this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastLast": {
                            {
                                this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastMax": {
                            {
                                this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastMin": {
                            {
                                this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastPer": {
                            {
                                this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastRate": {
                            {
                                this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);

                                break;
                            }
                    }
                    case "mcastSpct": {
                            {
                                this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);

                                break;
                            }
                    }
                    case "mcastThr": {
                            {
                                this.mcastThr = r.Value;

                                break;
                            }
                    }
                    case "mcastTr": {
                            {
                                this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);

                                break;
                            }
                    }
                    case "mcastTrBase": {
                            {
                                this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "modTs": {
                            {
                                this.modTs = r.Value;

                                break;
                            }
                    }
                    case "repIntvEnd": {
                            {
                                this.repIntvEnd = r.Value;

                                break;
                            }
                    }
                    case "repIntvStart": {
                            {
                                this.repIntvStart = r.Value;

                                break;
                            }
                    }
                    case "rn": {
                            {
                                // Uses the same derivation as WriteXml: a non-empty rn is taken as
                                // is, and an empty one with dn known becomes dn minus its prefix
                                // through the last unbracketed "/". If dn is still null or empty
                                // because it has not been read yet, rn is set to the empty value.
                                this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                                break;
                            }
                    }
                    case "status": {
                            {
                                // status is stored without checking it against StatusMeta's
                                // pattern.
                                this.status = r.Value;

                                break;
                            }
                    }
                    case "totalAvg": {
                            {
                                this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalBase": {
                            {
                                this.totalBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalCum": {
                            {
                                this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalLast": {
                            {
                                this.totalLast = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalMax": {
                            {
                                this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalMin": {
                            {
                                this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalPer": {
                            {
                                this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    case "totalRate": {
                            {
                                this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);

                                break;
                            }
                    }
                    case "totalSpct": {
                            {
                                this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);

                                break;
                            }
                    }
                    case "totalThr": {
                            {
                                this.totalThr = r.Value;

                                break;
                            }
                    }
                    case "totalTr": {
                            {
                                this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);

                                break;
                            }
                    }
                    case "totalTrBase": {
                            {
                                this.totalTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);

                                break;
                            }
                    }
                    // Unknown attributes are kept rather than dropped: Utils.FirstCharUpper is
                    // applied to the name and the pair goes into xtraProperty with Add. If Add
                    // throws, for example on a key already present, the catch below writes the
                    // value with the indexer instead.
                    default: {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            
                            break;    
                            }
                }
                }catch {
                    // Reached when a parse in a known case fails or the Add above throws. The raw
                    // text is stored with the indexer under the same transformed name. An
                    // exception thrown here is not caught and ends the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so returning here keeps the
            // reader from consuming the parent's following nodes.
            if (isEmpty) {
                return;
            }
            // r.Read() moves off the attributes into the content. The loop stops at the first
            // EndElement it meets, which is this element's own end tag, because each child's
            // LoadFromXml consumes everything up to its own end.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return; 
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue; 
                }
                {
                    // ClassFactory chooses the object from the child element's name. The child is
                    // added before it is loaded, so it is already in the collection even if its
                    // own load throws partway.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    // Recurses with the same reader and handle. On return the reader is at the
                    // child's end, so the next Read continues with the child's next sibling.
                    childMo.LoadFromXml(r, Acihandle);
                    continue;
                }
            }
        }

        #endregion

        #region Length
        /// <summary>
        /// Returns the fixed relative name, the same string given to Meta. It depends on no field,
        /// so every instance gets the same value from this method.
        /// </summary>
        public override string MakeRn() {
            return "CDcompTrnsmtdPkts1mo";
        }

        /// <summary>
        /// String.Format with no placeholders returns its format string, so this always returns the
        /// text "None", whatever the dn or parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        #endregion
    }


}
#pragma warning restore 1591
