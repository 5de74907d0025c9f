using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Yearly aggregate of one switch's incoming layer-2 traffic counters, in four families (drop,
    /// flood, multicast, unicast) that each carry the same seven fields: Cum, Per, Rate, Spct, Thr,
    /// Tr and TrBase. All counter fields are read-only on the client side. They are filled only by
    /// LoadFromXml and exposed through getters, and no setter exists for any of them. When adding a
    /// field, extend four places in step: the property meta, the Meta list, WriteXml and the
    /// LoadFromXml switch.
    /// </summary>
    public class L2IngrBytesAg1year : ManagedObject
    {
        /// <summary>
        /// Holds the same privilege list that is passed to the AciMoMeta constructor below. If one
        /// is edited, edit the other so that both keep naming the same privileges.
        /// </summary>
        public static string[] AccessPrivilege = new String[]{"admin"};


        /// <summary>
        /// Number of Collections During this Interval
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ushort (uint16)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter32
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The distinguished name of the object.
        /// read only, not naming during create. property is not required during modify. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: String
        /// Valid Size: 0-256
        /// PropType: Scalar
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Cumulative Packets dropped Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Periodic Packets dropped Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets dropped Rate
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: double
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:RateNormalGuageFloat
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets dropped value in percentage
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ushort (uint16)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets dropped crossed value.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: string
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:TrigonometrictimerGranularity
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dropped packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: long (sint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Total packets dropped since the router reset
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Cumulative Packets flooded Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Periodic Packets flooded Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets flooded Rate
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: double
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:RateNormalGuageFloat
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets flooded value in percentage
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ushort (uint16)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets flooded crossed value.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: string
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:TrigonometrictimerGranularity
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Flooded packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: long (sint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Flooded packets value
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Seconds Since the Last Interval Finished
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: uint
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter32
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Modification Timestamp
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: String
        /// DefaultValue From Mo Module: never
        /// 
        /// 
        /// Type: Timestamp
        /// Range: 0-4294967295
        /// PropType:Scalar:TimeStamp
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", @"never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Cumulative Packets multicast Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Periodic Packets multicast Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets multicast Rate
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: double
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:RateNormalGuageFloat
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets multicast value in percentage
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ushort (uint16)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets multicast crossed value.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: string
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:TrigonometrictimerGranularity
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Multicast packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: long (sint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Multicast packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Represents the end time of the interval in which the statistics are collected. This is internally calculated to indicate interval end time.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: String
        /// PropType: Mo:L2StatsHist:RepIntvEnd
        /// 
        /// Type: Timestamp
        /// Range: 0-4294967295
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Represents the start time of the interval in which the statistics are collected. This is internally calculated to indicate interval start time.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: String
        /// PropType: Mo:L2StatsHist:RepIntvStart
        /// 
        /// Type: Timestamp
        /// Range: 0-4294967295
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The relative name of the child object.
        /// read only. The property is required during create. The property is required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// The relative name can be used as naming property instead of 'intfId'
        /// 
        /// Type: String
        /// Valid Size: 0-256
        /// PropType: Scalar
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The status field is an indication of the behavior that is implied on the containing object.
        /// read write, The property is not required during create. The property is required during modify. This property can be configured as part of a composite configuration MO. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// CreateModify,Get,GetSnapshot
        /// The status field is an indication of the behavior that is implied on the containing object. Status is derived from the HTTP method used to commit the change to the object.     CREATED - I(POST): Create or replace the target tree node.     MODIFIED - U(PUT): Modify or replace the target tree node.     MODIFIED - U(PATCH): Add or modify the target tree node to make the specified node.     MODIFIED - U(POST): Add or modify the target tree node to make the specified node.     DELETED - D(DELETE): Delete the target tree node.
        /// 
        /// Type: Enum
        /// Valid Values:
        /// created
        /// modified
        /// deleted
        /// 
        /// PropType: Scalar
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Cumulative Packets Unicast Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Periodic Packets Unicast Count
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets Unicast Rate
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: double
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:RateNormalGuageFloat
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets Unicast value in percentage
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ushort (uint16)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Gauge64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Packets Unicast crossed value.
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: string
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:TrigonometrictimerGranularity
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Unicast packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: long (sint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Unicast packets
        /// read only, The property is not required during create. The property is not required during modify. The property has no default value or a default value that is not related to a user dependent resolution. The property does not have a default value.
        /// </summary>
        /// <remarks>
        /// 
        /// Type: ulong (uint64)
        /// Range: 0-4294967295
        /// PropType: Scalar
        /// PropType:Scalar:Counter64
        /// 
        /// </remarks>

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Class-level metadata: the XML element name "l2IngrBytesAg1year", access OutputOnly and
        /// privilege "admin". The property list is in alphabetical order of the property names, the
        /// same order WriteXml uses for the attributes. Adding a property meta without listing it
        /// here leaves it out of this metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAg1year", "l2IngrBytesAg1year", "CDl2IngrBytesAg1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new String[]{"admin"}, new AciPropertyMeta[]{
              CntMeta,
              DnMeta,
              DropCumMeta,
              DropPerMeta,
              DropRateMeta,
              DropSpctMeta,
              DropThrMeta,
              DropTrMeta,
              DropTrBaseMeta,
              FloodCumMeta,
              FloodPerMeta,
              FloodRateMeta,
              FloodSpctMeta,
              FloodThrMeta,
              FloodTrMeta,
              FloodTrBaseMeta,
              LastCollOffsetMeta,
              ModTsMeta,
              MulticastCumMeta,
              MulticastPerMeta,
              MulticastRateMeta,
              MulticastSpctMeta,
              MulticastThrMeta,
              MulticastTrMeta,
              MulticastTrBaseMeta,
              RepIntvEndMeta,
              RepIntvStartMeta,
              RnMeta,
              StatusMeta,
              UnicastCumMeta,
              UnicastPerMeta,
              UnicastRateMeta,
              UnicastSpctMeta,
              UnicastThrMeta,
              UnicastTrMeta,
              UnicastTrBaseMeta,
              });

        /// <summary>
        /// Exposed only within the assembly and to subclasses. It is written and read as the
        /// "childAction" attribute, but it has no property meta entry in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
               return this.childAction;
            }
        }

        /// <summary>
        /// This and all following getters return the last value loaded from XML. A field whose
        /// attribute never appeared stays at its CLR default, 0 or null, so a missing counter reads
        /// the same as a reported 0.
        /// </summary>
        public ushort Cnt
        {
            get
            {
               return this.cnt;
            }
        }

        public ulong DropCum
        {
            get
            {
               return this.dropCum;
            }
        }

        public ulong DropPer
        {
            get
            {
               return this.dropPer;
            }
        }

        public double DropRate
        {
            get
            {
               return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
               return this.dropSpct;
            }
        }

        public string DropThr
        {
            get
            {
               return this.dropThr;
            }
        }

        /// <summary>
        /// Signed, unlike DropCum and DropTrBase. A negative value loaded from XML stays negative
        /// here.
        /// </summary>
        public long DropTr
        {
            get
            {
               return this.dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
               return this.dropTrBase;
            }
        }

        public ulong FloodCum
        {
            get
            {
               return this.floodCum;
            }
        }

        public ulong FloodPer
        {
            get
            {
               return this.floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
               return this.floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
               return this.floodSpct;
            }
        }

        public string FloodThr
        {
            get
            {
               return this.floodThr;
            }
        }

        public long FloodTr
        {
            get
            {
               return this.floodTr;
            }
        }

        public ulong FloodTrBase
        {
            get
            {
               return this.floodTrBase;
            }
        }

        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32, so values from 0 to 4294967295 fit. A larger
        /// value makes the parse throw, and the text goes to xtraProperty instead.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
               return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Kept as the raw string from XML. It may hold "never" rather than a timestamp, so callers
        /// must not assume it parses as a date.
        /// </summary>
        public string ModTs
        {
            get
            {
               return this.modTs;
            }
        }

        public ulong MulticastCum
        {
            get
            {
               return this.multicastCum;
            }
        }

        public ulong MulticastPer
        {
            get
            {
               return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
               return this.multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
               return this.multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
               return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
               return this.multicastTr;
            }
        }

        public ulong MulticastTrBase
        {
            get
            {
               return this.multicastTrBase;
            }
        }

        public string RepIntvEnd
        {
            get
            {
               return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
               return this.repIntvStart;
            }
        }

        public ulong UnicastCum
        {
            get
            {
               return this.unicastCum;
            }
        }

        public ulong UnicastPer
        {
            get
            {
               return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
               return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
               return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
               return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
               return this.unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
               return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Every field starts at its CLR default until LoadFromXml assigns it. String fields stay
        /// null when their attribute is absent.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// MarkDirty assigns exactly this mask to dirtyMask0. If fields are added that need their
        /// own dirty bits, this constant must grow with them.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<String, int> propertyIndex;

        /// <summary>
        /// Creates a detached object with no parent and all counters at their defaults. This is the
        /// form used when ClassFactory builds objects from XML.
        /// </summary>
        public L2IngrBytesAg1year(){}
        /// <summary>
        /// Links both directions: the parent is stored on this object, then this object is added to
        /// the parent's list. A null pMo makes the AddManagedObject call throw
        /// NullReferenceException.
        /// </summary>
        public L2IngrBytesAg1year(ManagedObject pMo)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are
        /// cleared. After this call, WriteXml with WriteXmlOption.Dirty emits the element as long
        /// as IsDirty reports the mask.
        /// </summary>
        public override void MarkDirty() 
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The argument is cast to AciBase, so passing a ManagedObject that is not an AciBase
        /// throws InvalidCastException. The child is appended without any parent link or duplicate
        /// check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { 
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name "l2IngrBytesAg1year", the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAg1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all. There is no start tag and none
            // of its children, even if those children are dirty themselves.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Everything from this point writes to the XmlWriter as it goes. An exception partway
            // through leaves an unclosed element in the writer.
            w.WriteStartElement(localName);
            // Attributes are written only for WriteXmlOption.All. Every other option emits a bare
            // element holding just the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                // XmlConvert formats numbers without reference to culture, so a rate of 0.5 is
                // written as "0.5" under any locale. This matches the XmlConvert parsing in
                // LoadFromXml, which makes a write followed by a read keep the same values.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
                w.WriteAttributeString("dropThr", dropThr);
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
                w.WriteAttributeString("floodThr", floodThr);
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
                w.WriteAttributeString("multicastThr", multicastThr);
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
                w.WriteAttributeString("unicastThr", unicastThr);
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
              

                // Children are written for every option that reaches this point, including options
                // that suppress this object's own attributes.
                childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return, the
        /// reader is on the matching end element, or on the start element itself when the element
        /// is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before the attribute loop. Once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes the element.
            bool skipRead = r.IsEmptyElement;
            // The handle is stored first and is also passed down to every child loaded below.
            SetHandle(Acihandle);

            // Attributes are handled in document order. A name appearing here overwrites whatever
            // the field held before, so loading into an object that is already filled merges the
            // new values into the existing ones.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own. One value that cannot be parsed does
                // not stop the others from loading. The failing value is kept as raw text in
                // xtraProperty, and the field keeps its previous value.
                try
                {
                switch (r.Name)
                {
                  case "childAction"  :
                childAction = r.Value;
                break;
                  case "cnt"  :
                // ToUInt16 accepts only 0-65535. Larger or negative text throws and goes to the
                // catch below.
                cnt = XmlConvert.ToUInt16(r.Value);
                break;
                  case "dn"  :
                dn = r.Value;
                break;
                  case "dropCum"  :
                dropCum = XmlConvert.ToUInt64(r.Value);
                break;
                  case "dropPer"  :
                dropPer = XmlConvert.ToUInt64(r.Value);
                break;
                  case "dropRate"  :
                dropRate = XmlConvert.ToDouble(r.Value);
                break;
                  case "dropSpct"  :
                dropSpct = XmlConvert.ToUInt16(r.Value);
                break;
                  case "dropThr"  :
                dropThr = r.Value;
                break;
                  case "dropTr"  :
                dropTr = XmlConvert.ToInt64(r.Value);
                break;
                  case "dropTrBase"  :
                dropTrBase = XmlConvert.ToUInt64(r.Value);
                break;
                  case "floodCum"  :
                floodCum = XmlConvert.ToUInt64(r.Value);
                break;
                  case "floodPer"  :
                floodPer = XmlConvert.ToUInt64(r.Value);
                break;
                  case "floodRate"  :
                floodRate = XmlConvert.ToDouble(r.Value);
                break;
                  case "floodSpct"  :
                floodSpct = XmlConvert.ToUInt16(r.Value);
                break;
                  case "floodThr"  :
                floodThr = r.Value;
                break;
                  case "floodTr"  :
                floodTr = XmlConvert.ToInt64(r.Value);
                break;
                  case "floodTrBase"  :
                floodTrBase = XmlConvert.ToUInt64(r.Value);
                break;
                  case "lastCollOffset"  :
                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
                  case "modTs"  :
                modTs = r.Value;
                break;
                  case "multicastCum"  :
                multicastCum = XmlConvert.ToUInt64(r.Value);
                break;
                  case "multicastPer"  :
                multicastPer = XmlConvert.ToUInt64(r.Value);
                break;
                  case "multicastRate"  :
                multicastRate = XmlConvert.ToDouble(r.Value);
                break;
                  case "multicastSpct"  :
                multicastSpct = XmlConvert.ToUInt16(r.Value);
                break;
                  case "multicastThr"  :
                multicastThr = r.Value;
                break;
                  case "multicastTr"  :
                multicastTr = XmlConvert.ToInt64(r.Value);
                break;
                  case "multicastTrBase"  :
                multicastTrBase = XmlConvert.ToUInt64(r.Value);
                break;
                  case "repIntvEnd"  :
                repIntvEnd = r.Value;
                break;
                  case "repIntvStart"  :
                repIntvStart = r.Value;
                break;
                  case "rn"  :
                // The fallback to dn works only when the dn attribute comes before rn in the
                // element, because attributes are processed in document order. If rn comes first
                // and is empty, dn is still unset and rn stays empty.
                rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                  case "status"  :
                status = r.Value;
                break;
                  case "unicastCum"  :
                unicastCum = XmlConvert.ToUInt64(r.Value);
                break;
                  case "unicastPer"  :
                unicastPer = XmlConvert.ToUInt64(r.Value);
                break;
                  case "unicastRate"  :
                unicastRate = XmlConvert.ToDouble(r.Value);
                break;
                  case "unicastSpct"  :
                unicastSpct = XmlConvert.ToUInt16(r.Value);
                break;
                  case "unicastThr"  :
                unicastThr = r.Value;
                break;
                  case "unicastTr"  :
                unicastTr = XmlConvert.ToInt64(r.Value);
                break;
                  case "unicastTrBase"  :
                unicastTrBase = XmlConvert.ToUInt64(r.Value);
                break;
                  // An unrecognised attribute is stored under its name with the first letter
                  // raised, so "fooBar" becomes the key "FooBar".
                  default  :
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
        }
                }
                catch (Exception)
                {
                    // The key is formed the same way as for unknown attributes, so a failed "cnt"
                    // is stored under "Cnt".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
    }
            // An empty element has no children and no end tag. Reading further would consume the
            // nodes that follow it, which belong to the parent.
            if (skipRead) return;


        // Reads this element's direct children until its end tag. Each child's LoadFromXml
        // consumes up to its own end tag, so the next EndElement seen here belongs to this
        // element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase child = null;

            // The element name alone selects the class to build. The child is added to the list
            // before it loads, so if its loading throws, the partly loaded child is still present
            // in the list.
            child = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }

        }


        /// <summary>
        /// Always returns the literal "None". It does not read dn or any parent link.
        /// </summary>
        public string MakePDn()
        {
            string pDn = "None";
            return pDn;
        }
    }
}
