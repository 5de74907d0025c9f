/*
 * Holds one read-only record of counters and strings and moves it to and from XML. The fields fall
 * into three parallel families prefixed bcast, mcast and total, plus a few shared fields.
 * LoadFromXml is the only code here that assigns those fields. It parses each attribute with
 * XmlConvert, puts unknown or unparsable attributes into the inherited xtraProperty, then creates
 * child objects through ClassFactory and loads each one in turn. WriteXml writes the same names
 * back as attributes, but only for WriteXmlOption.All, then passes the children to childWriteXml.
 * The static AciPropertyMeta fields and Meta describe each property's attribute name, CLR type and
 * allowed pattern.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
    /// <summary>
    /// There are getters but no setters, so a new instance reports zeros and nulls until
    /// LoadFromXml fills it. dn, rn, status, child, xtraProperty and dirtyMask0 are used without
    /// being declared here and the class is not partial, so they come from ManagedObject or a type
    /// above it.
    /// </summary>
    public class CompRcvdPkts1d : ManagedObject {
        /// <summary>
        /// The twelve bcast fields match the twelve mcast and twelve total fields in name and type.
        /// Each attribute name string is repeated in its Meta entry, its getter, its WriteXml
        /// attribute and its LoadFromXml case, so adding or renaming a field means editing all four
        /// places.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        /// <summary>
        /// Spct fields are ushort, so LoadFromXml rejects values above 65535. For example, 70000
        /// raises OverflowException, the field keeps its previous value and the text is stored in
        /// xtraProperty under BcastSpct.
        /// </summary>
        private ushort bcastSpct;
        private string bcastThr;
        /// <summary>
        /// The Tr fields are the only signed 64-bit values. A value such as -5 parses here, but the
        /// same text in an unsigned field like bcastTrBase fails and goes to xtraProperty instead.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// childAction is read and written as an XML attribute like the others, but it has no
        /// AciPropertyMeta entry in Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so any value from 0 to 65535 loads and anything larger goes to xtraProperty
        /// instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A uint, so a negative or larger-than-4294967295 attribute value fails to parse and
        /// leaves this field unchanged.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as raw strings. LoadFromXml copies them
        /// unchanged and does not test them against the timestamp pattern in their Meta entries.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        /// <summary>
        /// Binary 1111, the four lowest bits. MarkDirty assigns this value to dirtyMask0 as a
        /// whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
        /// <summary>
        /// Holds the same single privilege string that is passed again to the Meta constructor. The
        /// two are separate array instances, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege=new String[] { "admin" };
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type, and
        /// these match the field and the XmlConvert call LoadFromXml uses for it. Every entry is
        /// ReadOnly except StatusMeta, and every entry carries the same range string 0-4294967295,
        /// even the double, ushort and string ones.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// The pattern allows up to 57 groups of a listed name followed by a comma, then at most
        /// one more name. So a value like cumulativeWarn,maxLow fits, and no more than 58 names can
        /// appear. The pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 rather than two nulls in the
        /// sixth and seventh arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Uses the same threshold pattern as BcastThrMeta and TotalThrMeta. The three strings are
        /// independent copies and must be edited together to stay alike.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12 and a day matched
        /// by 3[0-1] or [0-2][0-9]. Then come a T, a 24-hour time to the second, an optional dot
        /// with three digits, and an optional offset written only with a plus sign. Only ModTsMeta
        /// also lists defaultValue and never in its extra string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Allows up to two of created, modified or deleted, each followed by a comma, then at most
        /// one more, so values such as created,modified fit. It is the one property marked
        /// ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Meta gives compRcvdPkts1d, which WriteXml uses as its element name, and
        /// CDcompRcvdPkts1d, which MakeRn returns. It marks the class OutputOnly and lists all 44
        /// property metas alphabetically, including Dn, Rn and Status, whose fields are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPkts1d", "compRcvdPkts1d", "CDcompRcvdPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new String[] { "admin" }, new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta});

        /// <summary>
        /// Leaves every field at its default of 0, 0.0 or null and attaches to no parent.
        /// LoadFromXml can fill it afterwards.
        /// </summary>
        public CompRcvdPkts1d() {
        }

        /// <summary>
        /// Sets the parent link first, then registers with the parent, so both directions are set
        /// before anything is loaded. pMo must not be null, because the second statement calls a
        /// method on it.
        /// </summary>
        public CompRcvdPkts1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask word rather than OR-ing bits into it, so any other bits
        /// previously set in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }







        /// <summary>
        /// Each getter returns its backing field unchanged. Without setters, callers can change
        /// these values only by loading the object again from XML.
        /// </summary>
        public UInt64 BcastAvg {
            get {
                return this.bcastAvg;
            }
        }

        public UInt64 BcastBase {
            get {
                return this.bcastBase;
            }
        }

        public UInt64 BcastCum {
            get {
                return this.bcastCum;
            }
        }

        public UInt64 BcastLast {
            get {
                return this.bcastLast;
            }
        }

        public UInt64 BcastMax {
            get {
                return this.bcastMax;
            }
        }

        public UInt64 BcastMin {
            get {
                return this.bcastMin;
            }
        }

        public UInt64 BcastPer {
            get {
                return this.bcastPer;
            }
        }

        public double BcastRate {
            get {
                return this.bcastRate;
            }
        }

        public UInt16 BcastSpct {
            get {
                return this.bcastSpct;
            }
        }

        /// <summary>
        /// Returns whatever text was loaded. The threshold pattern in BcastThrMeta is not applied
        /// on the way in or out.
        /// </summary>
        public string BcastThr {
            get {
                return this.bcastThr;
            }
        }

        public Int64 BcastTr {
            get {
                return this.bcastTr;
            }
        }

        public UInt64 BcastTrBase {
            get {
                return this.bcastTrBase;
            }
        }

        /// <summary>
        /// Only subclasses and code in the same assembly can read childAction here, yet WriteXml
        /// writes it out for any caller that asks for all attributes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Typed as UInt16, so it never returns more than 65535, whatever the XML held.
        /// </summary>
        public UInt16 Cnt {
            get {
                return this.cnt;
            }
        }

        public UInt32 LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public UInt64 McastAvg {
            get {
                return this.mcastAvg;
            }
        }

        public UInt64 McastBase {
            get {
                return this.mcastBase;
            }
        }

        public UInt64 McastCum {
            get {
                return this.mcastCum;
            }
        }

        public UInt64 McastLast {
            get {
                return this.mcastLast;
            }
        }

        public UInt64 McastMax {
            get {
                return this.mcastMax;
            }
        }

        public UInt64 McastMin {
            get {
                return this.mcastMin;
            }
        }

        public UInt64 McastPer {
            get {
                return this.mcastPer;
            }
        }

        public double McastRate {
            get {
                return this.mcastRate;
            }
        }

        public UInt16 McastSpct {
            get {
                return this.mcastSpct;
            }
        }

        public string McastThr {
            get {
                return this.mcastThr;
            }
        }

        public Int64 McastTr {
            get {
                return this.mcastTr;
            }
        }

        public UInt64 McastTrBase {
            get {
                return this.mcastTrBase;
            }
        }

        /// <summary>
        /// Returns the timestamp exactly as received. Nothing here parses it into a DateTime, so
        /// callers that need a date must parse it themselves.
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

        /// <summary>
        /// The total getters follow the same shape and types as the bcast and mcast getters above.
        /// </summary>
        public UInt64 TotalAvg {
            get {
                return this.totalAvg;
            }
        }

        public UInt64 TotalBase {
            get {
                return this.totalBase;
            }
        }

        public UInt64 TotalCum {
            get {
                return this.totalCum;
            }
        }

        public UInt64 TotalLast {
            get {
                return this.totalLast;
            }
        }

        public UInt64 TotalMax {
            get {
                return this.totalMax;
            }
        }

        public UInt64 TotalMin {
            get {
                return this.totalMin;
            }
        }

        public UInt64 TotalPer {
            get {
                return this.totalPer;
            }
        }

        public double TotalRate {
            get {
                return this.totalRate;
            }
        }

        public UInt16 TotalSpct {
            get {
                return this.totalSpct;
            }
        }

        public string TotalThr {
            get {
                return this.totalThr;
            }
        }

        public Int64 TotalTr {
            get {
                return this.totalTr;
            }
        }

        public UInt64 TotalTrBase {
            get {
                return this.totalTrBase;
            }
        }








        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the parent-taking constructor, no
        /// parent link is set on the child here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to compRcvdPkts1d, the same name Meta carries, and passes the
        /// option through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compRcvdPkts1d", option);

        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
             // With the Dirty option, a clean object writes nothing at all, not even an empty
             // element. Its children are skipped as well, because childWriteXml is never reached.
             if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
           
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, writes only an empty element with this name followed by whatever
            // childWriteXml adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats numbers without regard to the current culture. So
                // 1234567 is written with no group separators on any machine, which is the form
                // XmlConvert.ToUInt64 reads back in LoadFromXml.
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
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastTrBase", System.Xml.XmlConvert.ToString(this.bcastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn on purpose. LoadFromXml can only fill an empty rn from a
                // dn it has already read on the same element, so this order lets the output load
                // back the same way.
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
                // When rn is empty and dn is not, rn is worked out here without being stored. The
                // pattern reads dn from the start, counts [ and ] with a balancing group, and can
                // only end on a slash where the brackets are balanced. For a/b[x/y]/c it skips the
                // slash inside [x/y] and writes c. If nothing matches, dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the only ReadWrite property in Meta, yet it is written under the same
                // All-only guard as the read-only counters.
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
            // Children are written inside this element after all the attributes. XmlWriter needs
            // attributes before any child content, so this call has to stay after the last
            // WriteAttributeString.
            this.childWriteXml(w, option);
            
            
            // Closes the element opened above. The early return for a clean object in Dirty mode
            // comes before WriteStartElement, so the start and end calls stay paired.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It reads the attributes and, for a
        /// non-empty element, every child node, then returns with the reader on this element's own
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // reports false. Reading it later would make an empty element look non-empty, and the
            // child loop would then consume the parent's following nodes.
            bool isEmpty = r.IsEmptyElement;
            // The handle goes to SetHandle before any parsing, and the same value is passed to
            // every child's LoadFromXml, so one handle flows through the whole loaded tree.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. Well-formed XML cannot repeat an attribute
            // name, so each case runs at most once per element.
            while (r.MoveToNextAttribute()) {
                try {
					switch (r.Name) {
                        case "bcastAvg":
                            // A value that XmlConvert cannot parse, or that overflows the field
                            // type, throws before the assignment. The field keeps its previous
                            // value and the catch block below records the text instead.
                            this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastBase":
                            this.bcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastCum":
                            this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastLast":
                            this.bcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastMax":
                            this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastMin":
                            this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastPer":
                            this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastRate":
                            this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "bcastSpct":
                            this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bcastThr":
                            this.bcastThr = r.Value;
                        break;
                        case "bcastTr":
                            this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "bcastTrBase":
                            this.bcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastBase":
                            this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastLast":
                            this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                        break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "mcastTrBase":
                            this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "modTs":
                            this.modTs = r.Value;
                        break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                        break;
                        case "rn":
                            // Only a dn attribute that came earlier on the same element can fill
                            // an empty rn. If rn comes before dn, the empty rn is kept. The
                            // pattern strips everything up to the last slash, so a dn of
                            // "a/b/CDcompRcvdPkts1d" gives "CDcompRcvdPkts1d". A dn with no slash
                            // is returned whole.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        case "totalAvg":
                            this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalBase":
                            this.totalBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalCum":
                            this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalLast":
                            this.totalLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalMax":
                            this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalMin":
                            this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalPer":
                            this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalRate":
                            this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "totalSpct":
                            this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "totalThr":
                            this.totalThr = r.Value;
                        break;
                        case "totalTr":
                            this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "totalTrBase":
                            this.totalTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        default:
                            // Attributes without a case here are kept as strings under their name
                            // with the first letter upper-cased, so an attribute foo is stored
                            // under Foo. If Add throws, the catch block assigns the same key
                            // through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e) {
                    // Any exception from a conversion or from the default case is handled per
                    // attribute, so one bad attribute does not stop the rest. For example,
                    // bcastAvg="-1" fails ToUInt64: bcastAvg stays 0 on a new object, and
                    // xtraProperty gets BcastAvg with the text -1.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Children are read only for a non-empty element. Otherwise the reader stays where the
            // attribute loop left it.
            if (!isEmpty) {
                // The first Read moves from the attribute position to the element's first content
                // node, and each later Read steps past the node just handled.
                while (r.Read())
                {
                    // The first end tag seen at this level is this element's own. That holds as
                    // long as each child's LoadFromXml, like this one, stops on its own end tag or
                    // leaves an empty child on its start tag for the next Read to step past.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;

                    // Text, whitespace, comments and processing instructions between children are
                    // skipped and not stored anywhere.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;

                    // The child's type comes from the element name through ClassFactory, and the
                    // result is cast to AciBase. An object of another type throws
                    // InvalidCastException and ends the load, because this loop has no try block.
                    // A null result would be added and then fail on the LoadFromXml call.
                    AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so if its load throws, a partly
                    // filled child stays in the list.
                    this.child.Add(aciobj);
                    aciobj.LoadFromXml(r, Acihandle);
                 }
            }
        }

        /// <summary>
        /// Returns the same fixed name whatever the field values are, matching the third name given
        /// to Meta. The rn handling in WriteXml and LoadFromXml works from dn and does not call
        /// this method.
        /// </summary>
        public override string MakeRn() {
            return "CDcompRcvdPkts1d";
        }

        public string MakePDn() {
                            // String.Format with no arguments and no braces in the format returns
                            // the format itself, so this method always returns the text None.
                            return System.String.Format("None");
        }
    }
}
