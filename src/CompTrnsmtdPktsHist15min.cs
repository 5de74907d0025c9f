/*
 * Holds one set of read-only counters, rates, threshold strings and interval timestamps for the
 * compTrnsmtdPktsHist15min XML element, filled from XML attributes and written back out as XML.
 * LoadFromXml is the only code here that assigns the private fields; the public properties only
 * read them. The static AciPropertyMeta entries, gathered into Meta, describe each attribute's
 * name, type, access and allowed pattern. WriteXml writes attributes only for WriteXmlOption.All,
 * then nested child elements through childWriteXml. Children created during loading go into the
 * inherited child list, and MakeRn derives the relative name from index in the same shape as the
 * pattern in Meta.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Linq;


namespace Calranex.Aci {
    /// <summary>
    /// Output-only managed object: every statistic is exposed through a get-only property, so
    /// callers can inspect values but only LoadFromXml changes them; status, dn, rn, child and
    /// xtraProperty are used here without being declared, so they come from ManagedObject.
    /// </summary>
    public class CompTrnsmtdPktsHist15min : ManagedObject 
    {
        /// <summary>
        /// First of three parallel groups of nine fields (bcast here, then mcast and total) with
        /// the same suffixes and types: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct
        /// is ushort, Thr is a string and Tr is a signed long, so the parse calls in LoadFromXml
        /// differ by suffix, not by group.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastCum;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Holds the raw attribute text; no check against BcastThrMeta's pattern happens when it is
        /// loaded.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// Signed, unlike the other counters, so LoadFromXml parses it with ToInt64 and negative
        /// text is accepted.
        /// </summary>
        private long bcastTr;
        /// <summary>
        /// Read and written like the other attributes but has no AciPropertyMeta entry and is not
        /// part of Meta's property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn appends it to the relative name, so two siblings loaded with
        /// the same index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The only uint field; parsed with ToUInt32, so attribute text outside that type's range
        /// fails and lands in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Second group of nine, laid out exactly like the bcast fields above.
        /// </summary>
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// Three timestamp strings stored as received; their metas give the allowed text form, but
        /// nothing in this class parses them into dates.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Third group of nine, laid out exactly like the bcast and mcast fields.
        /// </summary>
        private ulong totalAvg;
        private ulong totalCum;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        /// <summary>
        /// Leaves every field at its default (zero, or null for strings) and attaches to no parent;
        /// LoadFromXml or a caller fills it afterwards.
        /// </summary>
        public CompTrnsmtdPktsHist15min() {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent, so both sides
        /// reference each other once the constructor returns; pMo must not be null, since the
        /// second call dereferences it.
        /// </summary>
        public CompTrnsmtdPktsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Lists the same single privilege that Meta passes as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each property meta passes, in order: property name, XML attribute name, CLR type,
        /// version, access type, the two slots DnMeta and RnMeta fill with 0 and 256, a pattern
        /// string, an array of extra strings and a range array; the counter metas leave the pattern
        /// and both middle slots null.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta(
            "BcastAvg", 
            "bcastAvg", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta(
            "BcastCum", 
            "bcastCum", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta(
            "BcastMax", 
            "bcastMax", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta(
            "BcastMin", 
            "bcastMin", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta(
            "BcastPer", 
            "bcastPer", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta(
            "BcastRate", 
            "bcastRate", 
            typeof(double), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta(
            "BcastSpct", 
            "bcastSpct", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// The pattern allows a comma-separated list of names drawn from the fixed set: up to 57
        /// "name," repeats, then at most one final name, so "maxCrit,avgWarn" matches as "maxCrit,"
        /// followed by "avgWarn". Both parts may occur zero times, so the empty string matches too,
        /// and the pattern carries no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta(
            "BcastThr", 
            "bcastThr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Declared long, the signed type, unlike the ulong counters in this group.
        /// </summary>
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta(
            "BcastTr", 
            "bcastTr", 
            typeof(long), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", 
            "cnt", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// One of two metas, with RnMeta, that fill the two middle slots with 0 and 256 instead of
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 
            256, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// The only meta with AccessType.Naming; its value replaces "{index}" in Meta's
        /// relative-name pattern, which MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", 
            "index", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", 
            "lastCollOffset", 
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta(
            "McastAvg", 
            "mcastAvg", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta(
            "McastCum", 
            "mcastCum", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta(
            "McastMax", 
            "mcastMax", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta(
            "McastMin", 
            "mcastMin", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta(
            "McastPer", 
            "mcastPer", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta(
            "McastRate", 
            "mcastRate", 
            typeof(double), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta(
            "McastSpct", 
            "mcastSpct", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Same list pattern as BcastThrMeta: up to 58 names from the fixed set, comma separated,
        /// empty allowed.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta(
            "McastThr", 
            "mcastThr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta(
            "McastTr", 
            "mcastTr", 
            typeof(long), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31 (the [0-2][0-9] branch also
        /// admits 00), hour 00–23, minutes and seconds 00–59, an optional three-digit fraction
        /// after a dot and an optional offset written only with "+". This is the only meta whose
        /// extra-strings array is non-empty, listing "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never"}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but has no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", 
            "repIntvEnd", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", 
            "repIntvStart", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Pairs with the dn-derived fallback in WriteXml and LoadFromXml, which computes rn from
        /// dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 
            256, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example "created,modified", or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, 
            null, 
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta(
            "TotalAvg", 
            "totalAvg", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta(
            "TotalCum", 
            "totalCum", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta(
            "TotalMax", 
            "totalMax", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta(
            "TotalMin", 
            "totalMin", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta(
            "TotalPer", 
            "totalPer", 
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta(
            "TotalRate", 
            "totalRate", 
            typeof(double), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta(
            "TotalSpct", 
            "totalSpct", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        /// <summary>
        /// Same list pattern as the other two Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta(
            "TotalThr", 
            "totalThr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta(
            "TotalTr", 
            "totalTr", 
            typeof(long), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
    

        /// <summary>
        /// Class-level meta: class name, XML element name, relative-name pattern with an {index}
        /// placeholder, version, OutputOnly access, an empty array, the privilege list and all 36
        /// property metas in attribute-name order; childAction is the only written attribute left
        /// out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CompTrnsmtdPktsHist15min", 
            "compTrnsmtdPktsHist15min", 
            "HDcompTrnsmtdPkts15min-{index}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {}, 
            new string[] {"admin"}, 
            new AciPropertyMeta[] {BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta}
        );

        /// <summary>
        /// Assigns the whole mask rather than setting bits on top of it, so after this call
        /// dirtyMask0 equals FLD_MASK0 whatever it held before; the Dirty branch of WriteXml
        /// depends on IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Every property below is get-only over its private field, so its value is whatever
        /// LoadFromXml last parsed, or the field default if no matching attribute was read.
        /// </summary>
        public ulong BcastAvg {
            get {
                return bcastAvg;
            }
        }
        public ulong BcastCum {
            get {
                return bcastCum;
            }
        }
        public ulong BcastMax {
            get {
                return bcastMax;
            }
        }
        public ulong BcastMin {
            get {
                return bcastMin;
            }
        }
        public ulong BcastPer {
            get {
                return bcastPer;
            }
        }
        public double BcastRate {
            get {
                return bcastRate;
            }
        }
        public ushort BcastSpct {
            get {
                return bcastSpct;
            }
        }
        public string BcastThr {
            get {
                return bcastThr;
            }
        }
        public long BcastTr {
            get {
                return bcastTr;
            }
        }
        /// <summary>
        /// Only exposed to derived types and the same assembly, unlike the other read-only
        /// properties.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        public ushort Index {
            get {
                return index;
            }
        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        public ulong McastAvg {
            get {
                return mcastAvg;
            }
        }
        public ulong McastCum {
            get {
                return mcastCum;
            }
        }
        public ulong McastMax {
            get {
                return mcastMax;
            }
        }
        public ulong McastMin {
            get {
                return mcastMin;
            }
        }
        public ulong McastPer {
            get {
                return mcastPer;
            }
        }
        public double McastRate {
            get {
                return mcastRate;
            }
        }
        public ushort McastSpct {
            get {
                return mcastSpct;
            }
        }
        public string McastThr {
            get {
                return mcastThr;
            }
        }
        public long McastTr {
            get {
                return mcastTr;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        public ulong TotalAvg {
            get {
                return totalAvg;
            }
        }
        public ulong TotalCum {
            get {
                return totalCum;
            }
        }
        public ulong TotalMax {
            get {
                return totalMax;
            }
        }
        public ulong TotalMin {
            get {
                return totalMin;
            }
        }
        public ulong TotalPer {
            get {
                return totalPer;
            }
        }
        public double TotalRate {
            get {
                return totalRate;
            }
        }
        public ushort TotalSpct {
            get {
                return totalSpct;
            }
        }
        public string TotalThr {
            get {
                return totalThr;
            }
        }
        public long TotalTr {
            get {
                return totalTr;
            }
        }
        /// <summary>
        /// Appends to the inherited child list without calling SetParentManagedObject, unlike the
        /// parent-taking constructor, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Supplies the element name so callers need not know it; the overload below does all the
        /// writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compTrnsmtdPktsHist15min", option);
        }
        /// <summary>
        /// With the Dirty option and no dirty state nothing is written at all, not even an empty
        /// element. Every attribute is gated on option == All, so for Dirty on a dirty object, or
        /// for any other option, the element holds only child content. Numbers go through
        /// XmlConvert, which writes culture-independent text matching the XmlConvert parsers in
        /// LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
               return;
            }
            // The start tag must come before any attribute call, and each attribute below is
            // attached to this element.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
            }
            if (WriteXmlOption.All == option) {
               // Threshold strings are written as stored, with no conversion.
               w.WriteAttributeString("bcastThr", bcastThr);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option) {
               // dn is inherited and written verbatim; rn below may be derived from it.
               w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastThr", mcastThr);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option) {
               // When rn is empty and dn is not, the regex removes everything up to the last "/"
               // that sits outside square brackets: the greedy scan backtracks to a slash whose
               // bracket count, tracked by the balancing group d, is zero. For dn "a/b-[c/d]" the
               // slash inside the brackets is rejected and the result is "b-[c/d]"; a dn with no
               // such slash is returned unchanged. The derived text is only written out and is not
               // stored back into rn.
               w.WriteAttributeString("rn", System.String.IsNullOrEmpty(rn) && !System.String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalThr", totalThr);
            }
            if (WriteXmlOption.All == option) {
               w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
            }
            // Child elements are written after all attributes because XmlWriter does not accept
            // attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes into fields, then child elements, and returns once this element's end
        /// tag is read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false and the self-closing case would be
            // missed.
            bool empty = r.IsEmptyElement;
            // Sets the handle before parsing; the same handle is then passed to each child's
            // LoadFromXml.
            this.SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, so a later attribute can
            // depend on an earlier one, as the rn case does with dn.
            while (r.MoveToNextAttribute()) {
                // Any exception from a single attribute is caught below, so one bad value does not
                // stop the others from loading.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            this.bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            this.bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            this.bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            this.bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            this.bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            this.bcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // ToUInt16 throws on text outside 0–65535; for bcastSpct="70000" the
                            // catch stores "70000" in xtraProperty under "BcastSpct" and the field
                            // keeps its previous value.
                            this.bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            this.bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            this.bcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Must appear before an empty rn attribute for the rn fallback below to
                        // take effect, since that case reads dn as it stands at that moment.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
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
                            // An empty rn is replaced by the part of dn after its last top-level
                            // "/", using the same regex as WriteXml. With
                            // dn="x/y/HDcompTrnsmtdPkts15min-3" already read, rn="" becomes
                            // "HDcompTrnsmtdPkts15min-3"; if the rn attribute comes first and dn
                            // is still empty, rn stays "".
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            this.totalCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            this.totalPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            this.totalRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under the name with its
                            // first character upper-cased, so "fooBar" is stored as "FooBar"; if
                            // Add throws, the catch below stores the value through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Stores the raw text through the indexer under the same upper-cased key, so a
                    // parse failure leaves the typed field unchanged and keeps the original
                    // string.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading stops
            // here.
            if (empty) {
                return;
            }
            // Each child's LoadFromXml is given the reader on the child's start tag; this loop
            // resumes wherever that call leaves the reader and returns at the first EndElement it
            // reads.
            while (r.Read()) {
               if (r.NodeType == XmlNodeType.EndElement) {
                  return;
               }
               // Text, whitespace, comments and other non-element nodes between children are
               // skipped.
               if (r.NodeType != XmlNodeType.Element) {
                  continue;
               }
               // The object type is chosen from the element name by ClassFactory and added to
               // child before it is loaded, so a child that fails partway is still in the list; no
               // parent link is set here.
               AciBase childMo = ClassFactory.CreateObject(r.Name); child.Add(childMo);
               childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// String.Format is given an already-joined string with no arguments, so the index digits
        /// pass through unchanged: index 7 yields "HDcompTrnsmtdPkts15min-7", the same shape as
        /// Meta's "{index}" pattern.
        /// </summary>
        public override string MakeRn() {
            return System.String.Format("HDcompTrnsmtdPkts15min-" + this.index.ToString());
        }
        
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; no parent name is computed
        /// from dn or from a parent object.
        /// </summary>
        public string MakePDn() {
            return System.String.Format("None");
        }
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 15;
        static Dictionary<string, int> propertyIndex;
    }
}
