/*
 * Holds one read-only record of fifteen-minute memory statistics as a managed object: free, total
 * and used figures, each with Avg, Max, Min, Spct, Thr and Tr values, plus cnt, index, timestamps
 * and a collection offset. The static AciPropertyMeta fields describe each XML attribute, and Meta
 * gathers them with the class name, role list and rn template. LoadFromXml is the only code here
 * that assigns the private fields. It reads the element's attributes and then builds child objects
 * recursively through ClassFactory. WriteXml emits the same attribute names in the same
 * alphabetical order, so output can be read back by LoadFromXml. MakeRn and MakePDn build naming
 * strings, using index for the rn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are not declared in this
    /// class and come from its base classes. This class adds only the statistics fields and their
    /// XML mapping.
    /// </summary>
    public class ProcSysMemHist15min : ManagedObject{
        /// <summary>
        /// childAction is read and written as the "childAction" attribute, but it has no
        /// AciPropertyMeta and is not in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, although CntMeta lists the range 0-4294967295. Loading a value above
        /// 65535 makes XmlConvert.ToUInt16 throw. The catch in LoadFromXml then keeps the raw text
        /// in xtraProperty, and cnt keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Max and Min values for free, total and used are all ulong and are parsed with
        /// XmlConvert.ToUInt64. A negative or fractional attribute therefore fails to convert and
        /// is kept in xtraProperty instead.
        /// </summary>
        private ulong freeAvg;
        private ulong freeMax;
        private ulong freeMin;
        /// <summary>
        /// The three Spct fields are ushort, parsed with XmlConvert.ToUInt16, so only whole numbers
        /// from 0 to 65535 load into them.
        /// </summary>
        private ushort freeSpct;
        /// <summary>
        /// The Thr strings are stored exactly as read. Nothing in this class checks them against
        /// the pattern in FreeThrMeta, TotalThrMeta or UsedThrMeta.
        /// </summary>
        private string freeThr;
        /// <summary>
        /// The three Tr fields are the only signed statistics here. XmlConvert.ToInt64 accepts a
        /// value such as "-12", which the unsigned fields would reject.
        /// </summary>
        private long freeTr;
        /// <summary>
        /// index is the naming value: MakeRn places it in the rn, and IndexMeta is the only meta
        /// with Naming access.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay strings. They are never parsed into dates, so
        /// any text in the attribute is stored as is.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// This array holds the same two roles that Meta receives, but it is a separate array, so
        /// changing an element of one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };
        /// <summary>
        /// Every meta in this class has minimum version Version102j and the range string
        /// "0-4294967295". All are ReadOnly except IndexMeta (Naming) and StatusMeta (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            name: "Cnt",
            xmlAttribute: "cnt",
            type:
            typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas that set a length limit, 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn",
            xmlAttribute: "dn",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta(
            name: "FreeAvg",
            xmlAttribute: "freeAvg",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta(
            name: "FreeMax",
            xmlAttribute: "freeMax",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta(
            name: "FreeMin",
            xmlAttribute: "freeMin",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta(
            name: "FreeSpct",
            xmlAttribute: "freeSpct",
            type:
            typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to 57 names that each end with a comma, then at most one final
        /// name without a comma, all taken from one fixed list. For example, "maxCrit,avgWarn"
        /// matches as one comma-terminated name plus a final name. TotalThrMeta and UsedThrMeta use
        /// the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta(
            name: "FreeThr",
            xmlAttribute: "freeThr",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// Typed as long to match the signed freeTr field, unlike the ulong Avg, Max and Min metas.
        /// </summary>
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta(
            name: "FreeTr",
            xmlAttribute: "freeTr",
            type:
            typeof(long),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks index as the value that fills "{index}" in Meta's rn template, the
        /// same value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            name: "Index",
            xmlAttribute: "index",
            type:
            typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.Naming,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            name: "LastCollOffset",
            xmlAttribute: "lastCollOffset",
            type:
            typeof(uint),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, a month 01-12 and a two-digit day 00-31. These are
        /// followed by "T", an hour 00-23, minutes and seconds, an optional ".ddd" fraction and an
        /// optional "+hh:mm" offset. ModTsMeta is the only meta here with a non-empty value set,
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs",
            xmlAttribute: "modTs",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet:
                new string[] { "defaultValue", "never"},
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// This uses the same timestamp pattern as ModTsMeta, but with no value set of words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            name: "RepIntvEnd",
            xmlAttribute: "repIntvEnd",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            name: "RepIntvStart",
            xmlAttribute: "repIntvStart",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn",
            xmlAttribute: "rn",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to two comma-terminated
        /// words from created, modified and deleted plus an optional third, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status",
            xmlAttribute: "status",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern:
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta(
            name: "TotalAvg",
            xmlAttribute: "totalAvg",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta(
            name: "TotalMax",
            xmlAttribute: "totalMax",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta(
            name: "TotalMin",
            xmlAttribute: "totalMin",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta(
            name: "TotalSpct",
            xmlAttribute: "totalSpct",
            type:
            typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// This uses the same threshold name list and 57-name limit as FreeThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta(
            name: "TotalThr",
            xmlAttribute: "totalThr",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta(
            name: "TotalTr",
            xmlAttribute: "totalTr",
            type:
            typeof(long),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta(
            name: "UsedAvg",
            xmlAttribute: "usedAvg",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta(
            name: "UsedMax",
            xmlAttribute: "usedMax",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta(
            name: "UsedMin",
            xmlAttribute: "usedMin",
            type:
            typeof(ulong),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta(
            name: "UsedSpct",
            xmlAttribute: "usedSpct",
            type:
            typeof(ushort),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        /// <summary>
        /// This uses the same threshold name list and 57-name limit as FreeThrMeta and
        /// TotalThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta(
            name: "UsedThr",
            xmlAttribute: "usedThr",
            type:
            typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta(
            name: "UsedTr",
            xmlAttribute: "usedTr",
            type:
            typeof(long),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern:
            null,
            valueSet:
                new string[] { },
            range:
                new string[] { "0-4294967295" });

        /// <summary>
        /// The 27 property metas are listed alphabetically, the same order WriteXml uses for
        /// attributes, and ChildAction is absent. The template "HDprocSysMem15min-{index}" has the
        /// same form MakeRn produces, and the role array repeats AccessPrivilege's values.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ProcSysMemHist15min",
            "procSysMemHist15min",
            "HDprocSysMem15min-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]
                { },
            new string[] { "admin", "ops" },
            new AciPropertyMeta[]
                { CntMeta, DnMeta, FreeAvgMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });
        /// <summary>
        /// Leaves every field at its default (0 or null) until LoadFromXml assigns it. No parent is
        /// linked.
        /// </summary>
        public ProcSysMemHist15min() {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo adds this object to its
        /// own collection. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public ProcSysMemHist15min(ManagedObject pMo)
         {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The mask is assigned, not OR-ed, so dirtyMask0 ends up exactly 15 whatever bits it held
        /// before. WriteXml's Dirty path calls IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is visible only to derived types and code in the same assembly, unlike the
        /// public getters below.
        /// </summary>
        protected internal  string ChildAction {
                get { return childAction; }
        }

        /// <summary>
        /// Each property has only a getter and the backing fields are private. Outside LoadFromXml,
        /// the values therefore cannot change through this class.
        /// </summary>
        public  ushort Cnt {
                get { return cnt; }
        }

        public  UInt64 FreeAvg {
                get { return freeAvg; }
        }

        public  UInt64 FreeMax {
                get { return freeMax; }
        }

        public  UInt64 FreeMin {
                get { return freeMin; }
        }

        public  ushort FreeSpct {
                get { return freeSpct; }
        }

        public  string FreeThr {
                get { return freeThr; }
        }

        /// <summary>
        /// FreeTr returns a signed long, so callers may see negative values here but not from the
        /// Avg, Max or Min getters.
        /// </summary>
        public  long FreeTr {
                get { return freeTr; }
        }

        /// <summary>
        /// Index is the value MakeRn formats. If LoadFromXml never saw an "index" attribute, it is
        /// 0.
        /// </summary>
        public  ushort Index {
                get { return index; }
        }

        public  uint LastCollOffset {
                get { return lastCollOffset; }
        }

        public  string ModTs {
                get { return modTs; }
        }

        public  string RepIntvEnd {
                get { return repIntvEnd; }
        }

        public  string RepIntvStart {
                get { return repIntvStart; }
        }

        public  UInt64 TotalAvg {
                get { return totalAvg; }
        }

        public  UInt64 TotalMax {
                get { return totalMax; }
        }

        public  UInt64 TotalMin {
                get { return totalMin; }
        }

        public  ushort TotalSpct {
                get { return totalSpct; }
        }

        public  string TotalThr {
                get { return totalThr; }
        }

        public  long TotalTr {
                get { return totalTr; }
        }

        public  UInt64 UsedAvg {
                get { return usedAvg; }
        }

        public  UInt64 UsedMax {
                get { return usedMax; }
        }

        public  UInt64 UsedMin {
                get { return usedMin; }
        }

        public  ushort UsedSpct {
                get { return usedSpct; }
        }

        public  string UsedThr {
                get { return usedThr; }
        }

        public  long UsedTr {
                get { return usedTr; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the constructor
        /// that takes a parent, this does not call SetParentManagedObject, so the child's parent
        /// link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// The default element name is the same as Meta's second argument, so output can be read
        /// back by name through ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procSysMemHist15min", option);
        }

        /// <summary>
        /// There are three outcomes. With Dirty on an object that is not dirty, nothing is written.
        /// With All, the element gets 28 attributes in alphabetical order, then its children. With
        /// any other option, the element is written without attributes but with its children.
        /// localName lets a caller choose the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { 
                return;	
            } 
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. With any other option the element
            // carries only its children.
            if (option == WriteXmlOption.All)
            {
                // childAction is written even though it has no AciPropertyMeta. It is the only
                // such attribute.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers independently of the current culture, which
                // matches the XmlConvert parsers in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is an inherited field. It is written as stored and is not rebuilt from
                // MakePDn or MakeRn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeAvg", XmlConvert.ToString(this.freeAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeMax", XmlConvert.ToString(this.freeMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeMin", XmlConvert.ToString(this.freeMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeSpct", XmlConvert.ToString(this.freeSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // The Thr and timestamp strings are written verbatim, with no check against their
                // metas' patterns.
                w.WriteAttributeString("freeThr", this.freeThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A negative Tr value is written with a leading minus sign, which
                // XmlConvert.ToInt64 reads back.
                w.WriteAttributeString("freeTr", XmlConvert.ToString(this.freeTr));
            }
            if (option == WriteXmlOption.All)
            {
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
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the rn is derived from dn. The balancing-group
                // regex removes everything up to the last "/" that lies outside square brackets.
                // For example, "sys/procsys/HDprocSysMem15min-3" gives "HDprocSysMem15min-3", and
                // "a/b-[x/y]" gives "b-[x/y]" because the bracketed "/" is skipped. The derived
                // value is only written to the output; the rn field itself is left unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "",RegexOptions.None) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is an inherited field and is written as stored. Its meta is the only
                // ReadWrite one.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            }
            // Children are written with the same option, so the Dirty or All choice carries down
            // the tree.
            childWriteXml(w, option);
            // The element closes only after childWriteXml, so child elements nest inside this one.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element. The method reads its attributes, then
        /// any child elements, and returns once it has consumed the matching end element, or at
        /// once if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving to the attributes, because once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any children are created, and the same handle is passed to
            // each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute separately, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" overflows ushort. The exception goes to the
                        // catch, xtraProperty["Cnt"] receives "70000", and cnt is unchanged.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "freeAvg":
                        this.freeAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeMax":
                        this.freeMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeMin":
                        this.freeMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "freeSpct":
                        this.freeSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "freeThr":
                        this.freeThr = r.Value;
                        break;
                    case "freeTr":
                        this.freeTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // The fallback works only if the dn attribute was read earlier in the same
                        // element. If rn comes before dn, or dn is absent, an empty rn stays
                        // empty. The regex is the same one WriteXml uses, stripping through the
                        // last "/" outside brackets.
                        this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","",RegexOptions.None) : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "totalAvg":
                        this.totalAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMax":
                        this.totalMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMin":
                        this.totalMin = XmlConvert.ToUInt64(r.Value);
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
                    case "usedAvg":
                        this.usedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedMax":
                        this.usedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedMin":
                        this.usedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usedSpct":
                        this.usedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usedThr":
                        this.usedThr = r.Value;
                        break;
                    case "usedTr":
                        this.usedTr = XmlConvert.ToInt64(r.Value);
                        break;
                        // Attributes with no matching case are kept in xtraProperty under the key
                        // Utils.FirstCharUpper makes from the name. WriteXml does not write these
                        // back.
                        default:
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                }}
                catch(Exception) {
                          // Whatever threw, including a failed conversion or the default branch's
                          // Add, the indexer assignment stores the raw text. A field whose
                          // conversion failed keeps its previous value.
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag. Returning here stops the Read loop
            // from consuming the nodes that follow this element in the parent.
            if (isEmpty) { 
                return;
            }

            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // at this level belongs to this object.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child type is chosen by element name through ClassFactory. The child is
                // added to the list before it loads, so it stays in the list even if its load
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);

                // After this recursive call, the reader sits at the child's last node, so the
                // outer Read moves on to the next sibling or to this element's end.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Index 3 gives "HDprocSysMem15min-3"; an object whose index was never loaded gives
        /// "HDprocSysMem15min-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocSysMem15min-{0}",index.ToString());
        }

        /// <summary>
        /// Returns the constant "sys/procsys". string.Format with no placeholders returns the text
        /// unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/procsys");
        }
    }
}
