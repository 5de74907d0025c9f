using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci{
    public class L2IngrPktsPartHist1qtr : ManagedObject {
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// This is a 4-bit mask, binary 1111. MarkDirty copies it into dirtyMask0 to set all of its
        /// bits in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        public L2IngrPktsPartHist1qtr() {
        }

        /// <summary>
        /// Cobra constructor
        /// </summary>
        public L2IngrPktsPartHist1qtr(ManagedObject pMo) {
            // The parent is set before the object registers itself with the parent, so the parent
            // already sees a fully linked child when it adds it. pMo must be non-null, because it
            // is dereferenced on the next line.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[]  AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Meta class property Cnt.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property Dn.<br/>
        /// @Note: A distinguished name for an Aci Object, which encodes naming heirarchy and specific containment
        ///  information. 
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropAvg.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropCum.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropMax.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropMin.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropPer.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropRate.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropSpct.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropThr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property DropTr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodAvg.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodCum.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodMax.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodMin.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodPer.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodRate.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodSpct.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodThr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property FloodTr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property Index.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property LastCollOffset.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property ModTs.<br/>
        /// @Note: The time when the object was last modified. In a œReadOnly¹ state object, the system allows you to
        ///  modify the configuration locally. However, any changes are overwritten by 
        /// the next polling data from the device.
        ///  *
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastAvg.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastCum.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastMax.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastMin.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastPer.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastRate.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastSpct.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastThr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property MulticastTr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property NodeId.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property RepIntvEnd.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property RepIntvStart.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property Rn.<br/>
        /// @Note: A Relative Name uniquely identifying an Aci Managed Object object from all its siblings, if any.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property Status.<br/>
        /// @Note: The variable may be set to a small set of symbolic string values.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastAvg.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastCum.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastMax.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastMin.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastPer.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastRate.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastSpct.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastThr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// Meta class property UnicastTr.<br/>
        /// @Note: __None__
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[]{"0-4294967295"});
        
        /// <summary>
        /// The rn template names index and nodeId, which are the two properties with Naming access.
        /// The class itself is OutputOnly; Status is the only ReadWrite property listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1qtr", "l2IngrPktsPartHist1qtr", "HDl2IngrPktsPart1qtr-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta
        , DnMeta
        , DropAvgMeta
        , DropCumMeta
        , DropMaxMeta
        , DropMinMeta
        , DropPerMeta
        , DropRateMeta
        , DropSpctMeta
        , DropThrMeta
        , DropTrMeta
        , FloodAvgMeta
        , FloodCumMeta
        , FloodMaxMeta
        , FloodMinMeta
        , FloodPerMeta
        , FloodRateMeta
        , FloodSpctMeta
        , FloodThrMeta
        , FloodTrMeta
        , IndexMeta
        , LastCollOffsetMeta
        , ModTsMeta
        , MulticastAvgMeta
        , MulticastCumMeta
        , MulticastMaxMeta
        , MulticastMinMeta
        , MulticastPerMeta
        , MulticastRateMeta
        , MulticastSpctMeta
        , MulticastThrMeta
        , MulticastTrMeta
        , NodeIdMeta
        , RepIntvEndMeta
        , RepIntvStartMeta
        , RnMeta
        , StatusMeta
        , UnicastAvgMeta
        , UnicastCumMeta
        , UnicastMaxMeta
        , UnicastMinMeta
        , UnicastPerMeta
        , UnicastRateMeta
        , UnicastSpctMeta
        , UnicastThrMeta
        , UnicastTrMeta
        });

        /// <summary>
        /// Setting the mask marks the four fields tracked in FLD_MASK0 as changed at once, so
        /// IsDirty reports this object and a Dirty write includes it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
            
        }
        
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong DropAvg { get { return dropAvg; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong DropCum { get { return dropCum; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong DropMax { get { return dropMax; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong DropMin { get { return dropMin; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong DropPer { get { return dropPer; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public double DropRate { get { return dropRate; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort DropSpct { get { return dropSpct; } }

        /// <summary>
        /// <p><table>
        /// <tr><th colspan="2"> Allowed property values </th></tr>
        /// <tr><th>value</th><th>Description </th></tr>
        /// <tr><td> "unspecified(0)" </td><td> unspecified(0) </td></tr>
        /// <tr><td> "dropCum(167772283)" </td><td> DropCum(167772283) </td></tr>
        /// <tr><td> "dropTr(167772284)" </td><td> DropTr(167772284) </td></tr>
        /// <tr><td> "dropRate(167772285)" </td><td> DropRate(167772285) </td></tr>
        /// <tr><td> "dropPer(167772286)" </td><td> DropPer(167772286) </td></tr>
        /// <tr><td> "dropMin(167772287)" </td><td> DropMin(167772287) </td></tr>
        /// <tr><td> "dropAvg(167772288)" </td><td> DropAvg(167772288) </td></tr>
        /// <tr><td> "dropMax(167772289)" </td><td> DropMax(167772289) </td></tr>
        /// <tr><td> "floodCum(167772290)" </td><td> FloodCum(167772290) </td></tr>
        /// <tr><td> "floodTr(167772291)" </td><td> FloodTr(167772291) </td></tr>
        /// <tr><td> "floodRate(167772292)" </td><td> FloodRate(167772292) </td></tr>
        /// <tr><td> "floodPer(167772293)" </td><td> FloodPer(167772293) </td></tr>
        /// <tr><td> "floodMin(167772294)" </td><td> FloodMin(167772294) </td></tr>
        /// <tr><td> "floodAvg(167772295)" </td><td> FloodAvg(167772295) </td></tr>
        /// <tr><td> "floodMax(167772296)" </td><td> FloodMax(167772296) </td></tr>
        /// <tr><td> "multicastCum(167772297)" </td><td> MulticastCum(167772297) </td></tr>
        /// <tr><td> "multicastTr(167772298)" </td><td> MulticastTr(167772298) </td></tr>
        /// <tr><td> "multicastRate(167772299)" </td><td> MulticastRate(167772299) </td></tr>
        /// <tr><td> "multicastPer(167772300)" </td><td> MulticastPer(167772300) </td></tr>
        /// <tr><td> "multicastMin(167772301)" </td><td> MulticastMin(167772301) </td></tr>
        /// <tr><td> "multicastAvg(167772302)" </td><td> MulticastAvg(167772302) </td></tr>
        /// <tr><td> "multicastMax(167772303)" </td><td> MulticastMax(167772303) </td></tr>
        /// <tr><td> "unicastCum(167772304)" </td><td> UnicastCum(167772304) </td></tr>
        /// <tr><td> "unicastTr(167772305)" </td><td> UnicastTr(167772305) </td></tr>
        /// <tr><td> "unicastRate(167772306)" </td><td> UnicastRate(167772306) </td></tr>
        /// <tr><td> "unicastPer(167772307)" </td><td> UnicastPer(167772307) </td></tr>
        /// <tr><td> "unicastMin(167772308)" </td><td> UnicastMin(167772308) </td></tr>
        /// <tr><td> "unicastAvg(167772309)" </td><td> UnicastAvg(167772309) </td></tr>
        /// <tr><td> "unicastMax(167772310)" </td><td> UnicastMax(167772310) </td></tr>
        /// <tr><td> "dropMinThreshold(167772311)" </td><td> DropMinThreshold(167772311) </td></tr>
        /// <tr><td> "dropMaxThreshold(167772312)" </td><td> DropMaxThreshold(167772312) </td></tr>
        /// <tr><td> "dropTrThreshold(167772313)" </td><td> DropTrThreshold(167772313) </td></tr>
        /// <tr><td> "floodMinThreshold(167772314)" </td><td> FloodMinThreshold(167772314) </td></tr>
        /// <tr><td> "floodMaxThreshold(167772315)" </td><td> FloodMaxThreshold(167772315) </td></tr>
        /// <tr><td> "floodTrThreshold(167772316)" </td><td> FloodTrThreshold(167772316) </td></tr>
        /// <tr><td> "multicastMinThreshold(167772317)" </td><td> MulticastMinThreshold(167772317) </td></tr>
        /// <tr><td> "multicastMaxThreshold(167772318)" </td><td> MulticastMaxThreshold(167772318) </td></tr>
        /// <tr><td> "multicastTrThreshold(167772319)" </td><td> MulticastTrThreshold(167772319) </td></tr>
        /// <tr><td> "unicastMinThreshold(167772320)" </td><td> UnicastMinThreshold(167772320) </td></tr>
        /// <tr><td> "unicastMaxThreshold(167772321)" </td><td> UnicastMaxThreshold(167772321) </td></tr>
        /// <tr><td> "unicastTrThreshold(167772322)" </td><td> UnicastTrThreshold(167772322) </td></tr>
        ///  </table> </p>
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string DropThr { get { return dropThr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public long DropTr { get { return dropTr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong FloodAvg { get { return floodAvg; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong FloodCum { get { return floodCum; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong FloodMax { get { return floodMax; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong FloodMin { get { return floodMin; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong FloodPer { get { return floodPer; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public double FloodRate { get { return floodRate; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort FloodSpct { get { return floodSpct; } }

        /// <summary>
        /// <p><table>
        /// <tr><th colspan="2"> Allowed property values </th></tr>
        /// <tr><th>value</th><th>Description </th></tr>
        /// <tr><td> "unspecified(0)" </td><td> unspecified(0) </td></tr>
        /// <tr><td> "dropCum(167772283)" </td><td> DropCum(167772283) </td></tr>
        /// <tr><td> "dropTr(167772284)" </td><td> DropTr(167772284) </td></tr>
        /// <tr><td> "dropRate(167772285)" </td><td> DropRate(167772285) </td></tr>
        /// <tr><td> "dropPer(167772286)" </td><td> DropPer(167772286) </td></tr>
        /// <tr><td> "dropMin(167772287)" </td><td> DropMin(167772287) </td></tr>
        /// <tr><td> "dropAvg(167772288)" </td><td> DropAvg(167772288) </td></tr>
        /// <tr><td> "dropMax(167772289)" </td><td> DropMax(167772289) </td></tr>
        /// <tr><td> "floodCum(167772290)" </td><td> FloodCum(167772290) </td></tr>
        /// <tr><td> "floodTr(167772291)" </td><td> FloodTr(167772291) </td></tr>
        /// <tr><td> "floodRate(167772292)" </td><td> FloodRate(167772292) </td></tr>
        /// <tr><td> "floodPer(167772293)" </td><td> FloodPer(167772293) </td></tr>
        /// <tr><td> "floodMin(167772294)" </td><td> FloodMin(167772294) </td></tr>
        /// <tr><td> "floodAvg(167772295)" </td><td> FloodAvg(167772295) </td></tr>
        /// <tr><td> "floodMax(167772296)" </td><td> FloodMax(167772296) </td></tr>
        /// <tr><td> "multicastCum(167772297)" </td><td> MulticastCum(167772297) </td></tr>
        /// <tr><td> "multicastTr(167772298)" </td><td> MulticastTr(167772298) </td></tr>
        /// <tr><td> "multicastRate(167772299)" </td><td> MulticastRate(167772299) </td></tr>
        /// <tr><td> "multicastPer(167772300)" </td><td> MulticastPer(167772300) </td></tr>
        /// <tr><td> "multicastMin(167772301)" </td><td> MulticastMin(167772301) </td></tr>
        /// <tr><td> "multicastAvg(167772302)" </td><td> MulticastAvg(167772302) </td></tr>
        /// <tr><td> "multicastMax(167772303)" </td><td> MulticastMax(167772303) </td></tr>
        /// <tr><td> "unicastCum(167772304)" </td><td> UnicastCum(167772304) </td></tr>
        /// <tr><td> "unicastTr(167772305)" </td><td> UnicastTr(167772305) </td></tr>
        /// <tr><td> "unicastRate(167772306)" </td><td> UnicastRate(167772306) </td></tr>
        /// <tr><td> "unicastPer(167772307)" </td><td> UnicastPer(167772307) </td></tr>
        /// <tr><td> "unicastMin(167772308)" </td><td> UnicastMin(167772308) </td></tr>
        /// <tr><td> "unicastAvg(167772309)" </td><td> UnicastAvg(167772309) </td></tr>
        /// <tr><td> "unicastMax(167772310)" </td><td> UnicastMax(167772310) </td></tr>
        /// <tr><td> "dropMinThreshold(167772311)" </td><td> DropMinThreshold(167772311) </td></tr>
        /// <tr><td> "dropMaxThreshold(167772312)" </td><td> DropMaxThreshold(167772312) </td></tr>
        /// <tr><td> "dropTrThreshold(167772313)" </td><td> DropTrThreshold(167772313) </td></tr>
        /// <tr><td> "floodMinThreshold(167772314)" </td><td> FloodMinThreshold(167772314) </td></tr>
        /// <tr><td> "floodMaxThreshold(167772315)" </td><td> FloodMaxThreshold(167772315) </td></tr>
        /// <tr><td> "floodTrThreshold(167772316)" </td><td> FloodTrThreshold(167772316) </td></tr>
        /// <tr><td> "multicastMinThreshold(167772317)" </td><td> MulticastMinThreshold(167772317) </td></tr>
        /// <tr><td> "multicastMaxThreshold(167772318)" </td><td> MulticastMaxThreshold(167772318) </td></tr>
        /// <tr><td> "multicastTrThreshold(167772319)" </td><td> MulticastTrThreshold(167772319) </td></tr>
        /// <tr><td> "unicastMinThreshold(167772320)" </td><td> UnicastMinThreshold(167772320) </td></tr>
        /// <tr><td> "unicastMaxThreshold(167772321)" </td><td> UnicastMaxThreshold(167772321) </td></tr>
        /// <tr><td> "unicastTrThreshold(167772322)" </td><td> UnicastTrThreshold(167772322) </td></tr>
        ///  </table> </p>
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string FloodThr { get { return floodThr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public long FloodTr { get { return floodTr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort Index { get { return index; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// <p>The time when the object was last modified. In a œReadOnly¹ state object, the system allows you to modify the configuration locally. However, any changes are overwritten by the next polling data from the device.
        ///   
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong MulticastAvg { get { return multicastAvg; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong MulticastCum { get { return multicastCum; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong MulticastMax { get { return multicastMax; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong MulticastMin { get { return multicastMin; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong MulticastPer { get { return multicastPer; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public double MulticastRate { get { return multicastRate; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort MulticastSpct { get { return multicastSpct; } }

        /// <summary>
        /// <p><table>
        /// <tr><th colspan="2"> Allowed property values </th></tr>
        /// <tr><th>value</th><th>Description </th></tr>
        /// <tr><td> "unspecified(0)" </td><td> unspecified(0) </td></tr>
        /// <tr><td> "dropCum(167772283)" </td><td> DropCum(167772283) </td></tr>
        /// <tr><td> "dropTr(167772284)" </td><td> DropTr(167772284) </td></tr>
        /// <tr><td> "dropRate(167772285)" </td><td> DropRate(167772285) </td></tr>
        /// <tr><td> "dropPer(167772286)" </td><td> DropPer(167772286) </td></tr>
        /// <tr><td> "dropMin(167772287)" </td><td> DropMin(167772287) </td></tr>
        /// <tr><td> "dropAvg(167772288)" </td><td> DropAvg(167772288) </td></tr>
        /// <tr><td> "dropMax(167772289)" </td><td> DropMax(167772289) </td></tr>
        /// <tr><td> "floodCum(167772290)" </td><td> FloodCum(167772290) </td></tr>
        /// <tr><td> "floodTr(167772291)" </td><td> FloodTr(167772291) </td></tr>
        /// <tr><td> "floodRate(167772292)" </td><td> FloodRate(167772292) </td></tr>
        /// <tr><td> "floodPer(167772293)" </td><td> FloodPer(167772293) </td></tr>
        /// <tr><td> "floodMin(167772294)" </td><td> FloodMin(167772294) </td></tr>
        /// <tr><td> "floodAvg(167772295)" </td><td> FloodAvg(167772295) </td></tr>
        /// <tr><td> "floodMax(167772296)" </td><td> FloodMax(167772296) </td></tr>
        /// <tr><td> "multicastCum(167772297)" </td><td> MulticastCum(167772297) </td></tr>
        /// <tr><td> "multicastTr(167772298)" </td><td> MulticastTr(167772298) </td></tr>
        /// <tr><td> "multicastRate(167772299)" </td><td> MulticastRate(167772299) </td></tr>
        /// <tr><td> "multicastPer(167772300)" </td><td> MulticastPer(167772300) </td></tr>
        /// <tr><td> "multicastMin(167772301)" </td><td> MulticastMin(167772301) </td></tr>
        /// <tr><td> "multicastAvg(167772302)" </td><td> MulticastAvg(167772302) </td></tr>
        /// <tr><td> "multicastMax(167772303)" </td><td> MulticastMax(167772303) </td></tr>
        /// <tr><td> "unicastCum(167772304)" </td><td> UnicastCum(167772304) </td></tr>
        /// <tr><td> "unicastTr(167772305)" </td><td> UnicastTr(167772305) </td></tr>
        /// <tr><td> "unicastRate(167772306)" </td><td> UnicastRate(167772306) </td></tr>
        /// <tr><td> "unicastPer(167772307)" </td><td> UnicastPer(167772307) </td></tr>
        /// <tr><td> "unicastMin(167772308)" </td><td> UnicastMin(167772308) </td></tr>
        /// <tr><td> "unicastAvg(167772309)" </td><td> UnicastAvg(167772309) </td></tr>
        /// <tr><td> "unicastMax(167772310)" </td><td> UnicastMax(167772310) </td></tr>
        /// <tr><td> "dropMinThreshold(167772311)" </td><td> DropMinThreshold(167772311) </td></tr>
        /// <tr><td> "dropMaxThreshold(167772312)" </td><td> DropMaxThreshold(167772312) </td></tr>
        /// <tr><td> "dropTrThreshold(167772313)" </td><td> DropTrThreshold(167772313) </td></tr>
        /// <tr><td> "floodMinThreshold(167772314)" </td><td> FloodMinThreshold(167772314) </td></tr>
        /// <tr><td> "floodMaxThreshold(167772315)" </td><td> FloodMaxThreshold(167772315) </td></tr>
        /// <tr><td> "floodTrThreshold(167772316)" </td><td> FloodTrThreshold(167772316) </td></tr>
        /// <tr><td> "multicastMinThreshold(167772317)" </td><td> MulticastMinThreshold(167772317) </td></tr>
        /// <tr><td> "multicastMaxThreshold(167772318)" </td><td> MulticastMaxThreshold(167772318) </td></tr>
        /// <tr><td> "multicastTrThreshold(167772319)" </td><td> MulticastTrThreshold(167772319) </td></tr>
        /// <tr><td> "unicastMinThreshold(167772320)" </td><td> UnicastMinThreshold(167772320) </td></tr>
        /// <tr><td> "unicastMaxThreshold(167772321)" </td><td> UnicastMaxThreshold(167772321) </td></tr>
        /// <tr><td> "unicastTrThreshold(167772322)" </td><td> UnicastTrThreshold(167772322) </td></tr>
        ///  </table> </p>
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string MulticastThr { get { return multicastThr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public long MulticastTr { get { return multicastTr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public uint NodeId { get { return nodeId; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong UnicastAvg { get { return unicastAvg; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong UnicastCum { get { return unicastCum; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong UnicastMax { get { return unicastMax; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong UnicastMin { get { return unicastMin; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ulong UnicastPer { get { return unicastPer; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public double UnicastRate { get { return unicastRate; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public ushort UnicastSpct { get { return unicastSpct; } }

        /// <summary>
        /// <p><table>
        /// <tr><th colspan="2"> Allowed property values </th></tr>
        /// <tr><th>value</th><th>Description </th></tr>
        /// <tr><td> "unspecified(0)" </td><td> unspecified(0) </td></tr>
        /// <tr><td> "dropCum(167772283)" </td><td> DropCum(167772283) </td></tr>
        /// <tr><td> "dropTr(167772284)" </td><td> DropTr(167772284) </td></tr>
        /// <tr><td> "dropRate(167772285)" </td><td> DropRate(167772285) </td></tr>
        /// <tr><td> "dropPer(167772286)" </td><td> DropPer(167772286) </td></tr>
        /// <tr><td> "dropMin(167772287)" </td><td> DropMin(167772287) </td></tr>
        /// <tr><td> "dropAvg(167772288)" </td><td> DropAvg(167772288) </td></tr>
        /// <tr><td> "dropMax(167772289)" </td><td> DropMax(167772289) </td></tr>
        /// <tr><td> "floodCum(167772290)" </td><td> FloodCum(167772290) </td></tr>
        /// <tr><td> "floodTr(167772291)" </td><td> FloodTr(167772291) </td></tr>
        /// <tr><td> "floodRate(167772292)" </td><td> FloodRate(167772292) </td></tr>
        /// <tr><td> "floodPer(167772293)" </td><td> FloodPer(167772293) </td></tr>
        /// <tr><td> "floodMin(167772294)" </td><td> FloodMin(167772294) </td></tr>
        /// <tr><td> "floodAvg(167772295)" </td><td> FloodAvg(167772295) </td></tr>
        /// <tr><td> "floodMax(167772296)" </td><td> FloodMax(167772296) </td></tr>
        /// <tr><td> "multicastCum(167772297)" </td><td> MulticastCum(167772297) </td></tr>
        /// <tr><td> "multicastTr(167772298)" </td><td> MulticastTr(167772298) </td></tr>
        /// <tr><td> "multicastRate(167772299)" </td><td> MulticastRate(167772299) </td></tr>
        /// <tr><td> "multicastPer(167772300)" </td><td> MulticastPer(167772300) </td></tr>
        /// <tr><td> "multicastMin(167772301)" </td><td> MulticastMin(167772301) </td></tr>
        /// <tr><td> "multicastAvg(167772302)" </td><td> MulticastAvg(167772302) </td></tr>
        /// <tr><td> "multicastMax(167772303)" </td><td> MulticastMax(167772303) </td></tr>
        /// <tr><td> "unicastCum(167772304)" </td><td> UnicastCum(167772304) </td></tr>
        /// <tr><td> "unicastTr(167772305)" </td><td> UnicastTr(167772305) </td></tr>
        /// <tr><td> "unicastRate(167772306)" </td><td> UnicastRate(167772306) </td></tr>
        /// <tr><td> "unicastPer(167772307)" </td><td> UnicastPer(167772307) </td></tr>
        /// <tr><td> "unicastMin(167772308)" </td><td> UnicastMin(167772308) </td></tr>
        /// <tr><td> "unicastAvg(167772309)" </td><td> UnicastAvg(167772309) </td></tr>
        /// <tr><td> "unicastMax(167772310)" </td><td> UnicastMax(167772310) </td></tr>
        /// <tr><td> "dropMinThreshold(167772311)" </td><td> DropMinThreshold(167772311) </td></tr>
        /// <tr><td> "dropMaxThreshold(167772312)" </td><td> DropMaxThreshold(167772312) </td></tr>
        /// <tr><td> "dropTrThreshold(167772313)" </td><td> DropTrThreshold(167772313) </td></tr>
        /// <tr><td> "floodMinThreshold(167772314)" </td><td> FloodMinThreshold(167772314) </td></tr>
        /// <tr><td> "floodMaxThreshold(167772315)" </td><td> FloodMaxThreshold(167772315) </td></tr>
        /// <tr><td> "floodTrThreshold(167772316)" </td><td> FloodTrThreshold(167772316) </td></tr>
        /// <tr><td> "multicastMinThreshold(167772317)" </td><td> MulticastMinThreshold(167772317) </td></tr>
        /// <tr><td> "multicastMaxThreshold(167772318)" </td><td> MulticastMaxThreshold(167772318) </td></tr>
        /// <tr><td> "multicastTrThreshold(167772319)" </td><td> MulticastTrThreshold(167772319) </td></tr>
        /// <tr><td> "unicastMinThreshold(167772320)" </td><td> UnicastMinThreshold(167772320) </td></tr>
        /// <tr><td> "unicastMaxThreshold(167772321)" </td><td> UnicastMaxThreshold(167772321) </td></tr>
        /// <tr><td> "unicastTrThreshold(167772322)" </td><td> UnicastTrThreshold(167772322) </td></tr>
        ///  </table> </p>
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public string UnicastThr { get { return unicastThr; } }

        /// <summary>
        /// <p>None.  
        ///  </p> 
        /// <p> The value of the property can only be read. Modification of the same is not supported. </p>
        /// </summary>
        public long UnicastTr { get { return unicastTr; } }

        /// <summary>
        /// This cast throws if mo does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes the XML for the given object and the given xml node using parameter name for the XML element name.
        /// </summary>
        /// <remarks>
        ///  Will write to the Xml doc and add an element for this MO
        ///  and a sub element for any children that are in the child
        ///  list.
        /// </remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsPartHist1qtr", option );
        }
        
        /// <summary>
        /// Writes the XML for the given object and the given xml node using parameter name for the XML element name.
        /// </summary>
        /// <remarks>
        ///  Will write to the Xml doc and add an element for this MO
        ///  and a sub element for any children that are in the child
        ///  list.
        /// </remarks>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, with no element and no children.
            // In that mode every attribute check below is false, so a dirty object writes only its
            // element and its children.
            if ( option == WriteXmlOption.Dirty && ! IsDirty() ) {
                return;
            }
            // Every attribute is guarded by option == All, so only a full write carries values.
            // Adding a writable property would mean a guard that also accepts Dirty and a
            // dirty-mask bit to test.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((dropAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((dropCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((dropMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((dropMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((dropPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((dropRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((dropSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((dropTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString((floodAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((floodCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString((floodMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString((floodMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((floodPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((floodRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((floodSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((floodTr)));
            }
            if (option == WriteXmlOption.All) {
                // index and nodeId are the naming properties; MakeRn builds the relative name from
                // them, so a written object can be re-addressed only if both are present.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString((multicastAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((multicastCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString((multicastMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString((multicastMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((multicastPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((multicastRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((multicastSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((multicastTr)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(nodeId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // This uses the same last-segment rule as the loader: when rn is empty and dn is
                // set, the text after the final slash of dn is written. For example, the dn
                // "a/b/HDl2IngrPktsPart1qtr-3-node-101" writes the rn
                // "HDl2IngrPktsPart1qtr-3-node-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn );
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString((unicastAvg)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((unicastCum)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString((unicastMax)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString((unicastMin)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((unicastPer)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((unicastRate)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((unicastSpct)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((unicastTr)));
            }
            // Children go inside this element, before the end tag, with the same option, so a
            // Dirty write skips clean children in the same way.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loads the data from the XML node into this object.
        /// </summary>
        /// <remarks>
        /// Gets all of the attributes from the XML node, assigns them to
        ///  internal variables, and also loops through all the child XML
        ///  nodes and creates the appropriate managed objects and adds it
        ///  to the child collection.
        /// </remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read while the reader is still on the element.
            // MoveToNextAttribute moves it onto an attribute node, where the property no longer
            // describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before anything is parsed, and the same handle is passed to
            // every nested child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
              switch (r.Name) {
                
                case "childAction":
                    childAction = r.Value;
                    break;
                
                case "cnt":
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "dn":
                    dn = r.Value;
                    break;
                
                case "dropAvg":
                    dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "dropCum":
                    dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "dropMax":
                    dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "dropMin":
                    dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "dropPer":
                    dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "dropRate":
                    dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                
                case "dropSpct":
                    dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "dropThr":
                    dropThr = r.Value;
                    break;
                
                case "dropTr":
                    dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                
                case "floodAvg":
                    floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "floodCum":
                    floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "floodMax":
                    floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "floodMin":
                    floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "floodPer":
                    floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "floodRate":
                    floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                
                case "floodSpct":
                    floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "floodThr":
                    floodThr = r.Value;
                    break;
                
                case "floodTr":
                    floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                
                case "index":
                    index = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "lastCollOffset":
                    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                
                case "modTs":
                    modTs = r.Value;
                    break;
                
                case "multicastAvg":
                    multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "multicastCum":
                    multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "multicastMax":
                    multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "multicastMin":
                    multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "multicastPer":
                    multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "multicastRate":
                    multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                
                case "multicastSpct":
                    multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "multicastThr":
                    multicastThr = r.Value;
                    break;
                
                case "multicastTr":
                    multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                
                case "nodeId":
                    nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                
                case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
                
                case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
                
                case "rn":
                    // An empty or missing rn is rebuilt from whatever follows the last slash in
                    // dn. This only works if dn was read earlier in the attribute walk; XML does
                    // not fix attribute order, so an rn seen before dn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "unicastAvg":
                    unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "unicastCum":
                    unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "unicastMax":
                    unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "unicastMin":
                    unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "unicastPer":
                    unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                
                case "unicastRate":
                    unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                
                case "unicastSpct":
                    unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "unicastThr":
                    unicastThr = r.Value;
                    break;
                
                case "unicastTr":
                    unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                
                    default:
                    // Attributes this class does not model are kept under their name with the
                    // first letter capitalised, so newer server fields survive a load without a
                    // code change here.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                      } catch {
                    // A value that fails to parse, such as an out-of-range number, is kept as a
                    // raw string in xtraProperty, and the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // An empty element such as <l2IngrPktsPartHist1qtr .../> has no end tag, so the read
            // loop below would run past this object into its siblings. That is why IsEmptyElement
            // is captured before the attribute walk and checked here.
            if (isEmpty) {
                return;
            }

            // Child parsing stops at the first end element, which is this object's own closing
            // tag, because every nested child consumes its own subtree, end tag included, inside
            // its LoadFromXml call. If a child loader leaves the reader short of its end tag, this
            // loop returns early and the rest of the parent's children are silently left unread.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name decides which class gets created. The new child is added to the
                // list before it is loaded, so a child whose load throws still stays in the
                // collection.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Create the relative name of this managed object.
        /// </summary>
        public override string MakeRn() {
            // The format must match the Meta template
            // "HDl2IngrPktsPart1qtr-{index}-node-{nodeId}". With index 3 and nodeId 101 it gives
            // "HDl2IngrPktsPart1qtr-3-node-101".
            return string.Format("HDl2IngrPktsPart1qtr-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }
        /// <summary>
        /// Returns the parent dn of this
        /// </summary>
        public string MakePDn() {
            // This returns the literal text "None" and does not derive anything from this object's
            // values.
            return string.Format(@"None");
        }

    } //END:CLASS
} //END:NAMESPACE
