namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// <p>A class that represents most current known state of a procProcCPU15min MO in the fabric.  Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
    /// </summary>
    public class ProcProcCPU15min : ManagedObject {
        
        private double avgExecAvg;
        private double avgExecLast;
        private double avgExecMax;
        private double avgExecMin;
        /// <summary>
        /// The Spct fields are ushort, so the same 65535 limit and fallback apply to them as to
        /// cnt.
        /// </summary>
        private ushort avgExecSpct;
        /// <summary>
        /// The threshold strings are stored as received; the pattern in their meta is not applied
        /// while loading.
        /// </summary>
        private string avgExecThr;
        private double avgExecTr;
        private double avgExecTrBase;
        private double avgExecTtl;
        private string childAction;
        /// <summary>
        /// The field is read with XmlConvert.ToUInt16, so any value above 65535 fails and is kept
        /// in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ulong invokedAvg;
        private ulong invokedLast;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        /// <summary>
        /// The invokedTr and invokedTtl fields are signed, unlike the other invoked fields, so
        /// negative values from the wire load here but would fail in the ulong fields.
        /// </summary>
        private long invokedTr;
        private ulong invokedTrBase;
        private long invokedTtl;
        /// <summary>
        /// This field is read with XmlConvert.ToUInt32; values from 0 to 4294967295 fit.
        /// </summary>
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecLast;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        private double maxExecTrBase;
        private double maxExecTtl;
        /// <summary>
        /// The timestamps are kept as raw strings and never parsed into a date type, so any text
        /// round-trips unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecLast;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double totalExecTrBase;
        private double totalExecTtl;
        private double usageAvg;
        private double usageLast;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;
        private double usageTrBase;
        private double usageTtl;
        /// <summary>
        /// The four low bits match what MarkDirty sets. Widening this mask changes what MarkDirty
        /// flags.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// This list holds the same privileges as the one passed to Meta, so the two must be
        /// changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ops"};
        
        /// <summary>
        /// <p>The meta for property AvgExecAvg.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecLast.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecMax.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecMin.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecSpct.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecThr.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecTr.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecTrBase.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property AvgExecTtl.</p>
        /// </summary>
        public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property Cnt.</p>
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property Dn.</p>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint) 0u), ((uint) 256u), null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedAvg.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedLast.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedMax.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedMin.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedSpct.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedThr.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedTr.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedTrBase.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property InvokedTtl.</p>
        /// </summary>
        public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property LastCollOffset.</p>
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecAvg.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecLast.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecMax.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecMin.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecSpct.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecThr.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecTr.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecTrBase.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property MaxExecTtl.</p>
        /// </summary>
        public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property ModTs.</p>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue", 
                    "never"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property RepIntvEnd.</p>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property RepIntvStart.</p>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property Rn.</p>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint) 0u), ((uint) 256u), null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property Status.</p>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecAvg.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecLast.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecMax.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecMin.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecSpct.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecThr.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecTr.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecTrBase.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property TotalExecTtl.</p>
        /// </summary>
        public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageAvg.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageLast.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageMax.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageMin.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageSpct.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageThr.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageTr.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageTrBase.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for property UsageTtl.</p>
        /// </summary>
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// <p>The meta for the ProcProcCPU15min class.</p>
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU15min", "procProcCPU15min", "CDprocProcCPU15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "admin", 
                    "ops"}, new AciPropertyMeta[] {
                    AvgExecAvgMeta, 
                    AvgExecLastMeta, 
                    AvgExecMaxMeta, 
                    AvgExecMinMeta, 
                    AvgExecSpctMeta, 
                    AvgExecThrMeta, 
                    AvgExecTrMeta, 
                    AvgExecTrBaseMeta, 
                    AvgExecTtlMeta, 
                    CntMeta, 
                    DnMeta, 
                    InvokedAvgMeta, 
                    InvokedLastMeta, 
                    InvokedMaxMeta, 
                    InvokedMinMeta, 
                    InvokedSpctMeta, 
                    InvokedThrMeta, 
                    InvokedTrMeta, 
                    InvokedTrBaseMeta, 
                    InvokedTtlMeta, 
                    LastCollOffsetMeta, 
                    MaxExecAvgMeta, 
                    MaxExecLastMeta, 
                    MaxExecMaxMeta, 
                    MaxExecMinMeta, 
                    MaxExecSpctMeta, 
                    MaxExecThrMeta, 
                    MaxExecTrMeta, 
                    MaxExecTrBaseMeta, 
                    MaxExecTtlMeta, 
                    ModTsMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    StatusMeta, 
                    TotalExecAvgMeta, 
                    TotalExecLastMeta, 
                    TotalExecMaxMeta, 
                    TotalExecMinMeta, 
                    TotalExecSpctMeta, 
                    TotalExecThrMeta, 
                    TotalExecTrMeta, 
                    TotalExecTrBaseMeta, 
                    TotalExecTtlMeta, 
                    UsageAvgMeta, 
                    UsageLastMeta, 
                    UsageMaxMeta, 
                    UsageMinMeta, 
                    UsageSpctMeta, 
                    UsageThrMeta, 
                    UsageTrMeta, 
                    UsageTrBaseMeta, 
                    UsageTtlMeta});
        
        /// <summary>
        /// A new instance has zero in every numeric field and null in every string field until
        /// LoadFromXml fills them.
        /// </summary>
        public ProcProcCPU15min() {
        }
        
        /// <summary>
        /// The parent link is set first and then this object registers with the parent. A null pMo
        /// throws when AddManagedObject is called on it.
        /// </summary>
        public ProcProcCPU15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            // Every bit in FLD_MASK0 is set at once, so each field group counts as dirty.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecAvg of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecAvg {
            get {
                return this.@avgExecAvg;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecLast of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecLast {
            get {
                return this.@avgExecLast;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecMax of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecMax {
            get {
                return this.@avgExecMax;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecMin of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecMin {
            get {
                return this.@avgExecMin;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecSpct of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort AvgExecSpct {
            get {
                return this.@avgExecSpct;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecThr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string AvgExecThr {
            get {
                return this.@avgExecThr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecTr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecTr {
            get {
                return this.@avgExecTr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecTrBase of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecTrBase {
            get {
                return this.@avgExecTrBase;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the avgExecTtl of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double AvgExecTtl {
            get {
                return this.@avgExecTtl;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the childAction of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.@childAction;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the cnt of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort Cnt {
            get {
                return this.@cnt;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedAvg of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ulong InvokedAvg {
            get {
                return this.@invokedAvg;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedLast of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ulong InvokedLast {
            get {
                return this.@invokedLast;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedMax of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ulong InvokedMax {
            get {
                return this.@invokedMax;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedMin of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ulong InvokedMin {
            get {
                return this.@invokedMin;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedSpct of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort InvokedSpct {
            get {
                return this.@invokedSpct;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedThr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string InvokedThr {
            get {
                return this.@invokedThr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedTr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public long InvokedTr {
            get {
                return this.@invokedTr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedTrBase of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ulong InvokedTrBase {
            get {
                return this.@invokedTrBase;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the invokedTtl of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public long InvokedTtl {
            get {
                return this.@invokedTtl;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the lastCollOffset of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.@lastCollOffset;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecAvg of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecAvg {
            get {
                return this.@maxExecAvg;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecLast of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecLast {
            get {
                return this.@maxExecLast;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecMax of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecMax {
            get {
                return this.@maxExecMax;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecMin of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecMin {
            get {
                return this.@maxExecMin;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecSpct of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort MaxExecSpct {
            get {
                return this.@maxExecSpct;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecThr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string MaxExecThr {
            get {
                return this.@maxExecThr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecTr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecTr {
            get {
                return this.@maxExecTr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecTrBase of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecTrBase {
            get {
                return this.@maxExecTrBase;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the maxExecTtl of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double MaxExecTtl {
            get {
                return this.@maxExecTtl;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the modTs of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string ModTs {
            get {
                return this.@modTs;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the repIntvEnd of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.@repIntvEnd;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the repIntvStart of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string RepIntvStart {
            get {
                return this.@repIntvStart;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecAvg of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecAvg {
            get {
                return this.@totalExecAvg;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecLast of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecLast {
            get {
                return this.@totalExecLast;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecMax of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecMax {
            get {
                return this.@totalExecMax;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecMin of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecMin {
            get {
                return this.@totalExecMin;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecSpct of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort TotalExecSpct {
            get {
                return this.@totalExecSpct;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecThr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string TotalExecThr {
            get {
                return this.@totalExecThr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecTr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecTr {
            get {
                return this.@totalExecTr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecTrBase of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecTrBase {
            get {
                return this.@totalExecTrBase;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the totalExecTtl of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double TotalExecTtl {
            get {
                return this.@totalExecTtl;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageAvg of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageAvg {
            get {
                return this.@usageAvg;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageLast of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageLast {
            get {
                return this.@usageLast;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageMax of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageMax {
            get {
                return this.@usageMax;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageMin of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageMin {
            get {
                return this.@usageMin;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageSpct of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public ushort UsageSpct {
            get {
                return this.@usageSpct;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageThr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public string UsageThr {
            get {
                return this.@usageThr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageTr of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageTr {
            get {
                return this.@usageTr;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageTrBase of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageTrBase {
            get {
                return this.@usageTrBase;
            }
        }
        
        /// <summary>
        /// <p>A property that represents the usageTtl of this MO instance. Please refer to the Calranex Devnet documentation for the Calranex ACI Object Model for additional information.</p>
        /// </summary>
        public double UsageTtl {
            get {
                return this.@usageTtl;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The argument is cast to AciBase, so a ManagedObject of another kind throws
            // InvalidCastException here.
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "procProcCPU15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element.
            if (((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty()))) {
                return;
            }
            // Every attribute block below requires the All option. With Dirty on a dirty object,
            // the element is written with its children but no attributes.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.@avgExecAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecLast", XmlConvert.ToString(this.@avgExecLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.@avgExecMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.@avgExecMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.@avgExecSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // The string fields start out null. XmlWriter writes a null value as an empty
                // attribute rather than leaving it out.
                w.WriteAttributeString("avgExecThr", this.@avgExecThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.@avgExecTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(this.@avgExecTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(this.@avgExecTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.@childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.@cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.@dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.@invokedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedLast", XmlConvert.ToString(this.@invokedLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.@invokedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.@invokedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.@invokedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedThr", this.@invokedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.@invokedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(this.@invokedTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invokedTtl", XmlConvert.ToString(this.@invokedTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.@lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.@maxExecAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecLast", XmlConvert.ToString(this.@maxExecLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.@maxExecMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.@maxExecMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.@maxExecSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecThr", this.@maxExecThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.@maxExecTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(this.@maxExecTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(this.@maxExecTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.@modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.@repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.@repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // The same dn fallback applies on output, but only the written attribute changes;
                // the stored rn field stays untouched.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.@rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.@rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.@status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.@totalExecAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecLast", XmlConvert.ToString(this.@totalExecLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.@totalExecMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.@totalExecMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.@totalExecSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecThr", this.@totalExecThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.@totalExecTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(this.@totalExecTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(this.@totalExecTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.@usageAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageLast", XmlConvert.ToString(this.@usageLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.@usageMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.@usageMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.@usageSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageThr", this.@usageThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.@usageTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.@usageTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.@usageTtl));
            }
            // Children come after all attributes on purpose. XmlWriter cannot add an attribute
            // once element content has started.
            this.childWriteXml(w, option);
            // This closes the element opened above, and it runs only when the early return was not
            // taken.
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement has to be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, IsEmptyElement reports false, and a
            // self-closing tag would then be taken as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing, so it is in place even when the element has no
            // attributes or children.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any conversion failure is caught per attribute, such as a bad number format or a
                // value outside the field's type. The raw text then goes to xtraProperty and the
                // typed field keeps its previous value, so one bad attribute does not stop the
                // rest from loading.
                try {
                    switch (r.Name) {
                        case "avgExecAvg":
                            this.@avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecLast":
                            this.@avgExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMax":
                            this.@avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMin":
                            this.@avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecSpct":
                            this.@avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgExecThr":
                            this.@avgExecThr = r.Value;
                            break;
                        case "avgExecTr":
                            this.@avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecTrBase":
                            this.@avgExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecTtl":
                            this.@avgExecTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "childAction":
                            this.@childAction = r.Value;
                            break;
                        case "cnt":
                            this.@cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.@dn = r.Value;
                            break;
                        case "invokedAvg":
                            this.@invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedLast":
                            this.@invokedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMax":
                            this.@invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMin":
                            this.@invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedSpct":
                            this.@invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedThr":
                            this.@invokedThr = r.Value;
                            break;
                        case "invokedTr":
                            this.@invokedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "invokedTrBase":
                            this.@invokedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedTtl":
                            this.@invokedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.@lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxExecAvg":
                            this.@maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecLast":
                            this.@maxExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMax":
                            this.@maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMin":
                            this.@maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecSpct":
                            this.@maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "maxExecThr":
                            this.@maxExecThr = r.Value;
                            break;
                        case "maxExecTr":
                            this.@maxExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecTrBase":
                            this.@maxExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecTtl":
                            this.@maxExecTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "modTs":
                            this.@modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.@repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.@repIntvStart = r.Value;
                            break;
                        case "rn":
                            this.@rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                            break;
                        case "status":
                            this.@status = r.Value;
                            break;
                        case "totalExecAvg":
                            this.@totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecLast":
                            this.@totalExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMax":
                            this.@totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMin":
                            this.@totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecSpct":
                            this.@totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalExecThr":
                            this.@totalExecThr = r.Value;
                            break;
                        case "totalExecTr":
                            this.@totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecTrBase":
                            this.@totalExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecTtl":
                            this.@totalExecTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageAvg":
                            this.@usageAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageLast":
                            this.@usageLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMax":
                            this.@usageMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMin":
                            this.@usageMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageSpct":
                            this.@usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            this.@usageThr = r.Value;
                            break;
                        case "usageTr":
                            this.@usageTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageTrBase":
                            this.@usageTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageTtl":
                            this.@usageTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                        // Attributes this class does not model are kept rather than dropped. Their
                        // names have the first letter raised, so "fooBar" is stored as "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The key is built the same way as in the default branch, so a failed known
                    // attribute and an unknown one end up side by side in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's nodes.
            if (isEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes its own end tag. The first EndElement seen at this
            // level is therefore this element's own, and loading stops there.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase v;
                // The element name alone chooses the concrete type. The child joins the list
                // before its attributes and descendants are loaded, and it receives the same
                // handle as this object.
                v = ClassFactory.CreateObject(r.Name);
                this.child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
            // The format string has no placeholders, so the result is always the text "None".
            return String.Format("None");
        }
    }
}
