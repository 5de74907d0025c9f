using System;

using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    ///Fabric ac txrx statistics collected for 1mo
    /// </summary>
    public class FabricAcTxRx1mo : ManagedObject
    {
        /// <summary>
        /// Child Action
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Child Action
        /// </summary>
        private string childAction; 

        /// <summary>
        /// Number of Collections During this Interval
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }

        /// <summary>
        /// Number of Collections During this Interval
        /// </summary>
        private ushort cnt; 

        /// <summary>
        /// The "admin" privilege listed here matches the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Number of Collections During this Interval
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Object Unique Distinguished Name
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Last Collection Offset
        /// </summary>
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        /// <summary>
        /// Last Collection Offset
        /// </summary>
        private uint lastCollOffset; 

        /// <summary>
        /// Last Collection Offset
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// Modification Timestamp
        /// </summary>
        private string modTs; 

        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Represents the statistics collection interval end (transient data)
        /// </summary>
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        /// <summary>
        /// Represents the statistics collection interval end (transient data)
        /// </summary>
        private string repIntvEnd; 

        /// <summary>
        /// Represents the statistics collection interval end (transient data)
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Represents the statistics collection interval start (transient data)
        /// </summary>
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// Represents the statistics collection interval start (transient data)
        /// </summary>
        private string repIntvStart; 

        /// <summary>
        /// Represents the statistics collection interval start (transient data)
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Relative Name
        /// </summary>
        public string Rn { get { return this.rn; } }

        /// <summary>
        /// Relative Name
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Average Value
        /// </summary>
        public ulong RxPktAvg { get { return this.rxPktAvg; } }

        /// <summary>
        /// Drop Packet Rate - Average Value
        /// </summary>
        private ulong rxPktAvg; 

        /// <summary>
        /// Drop Packet Rate - Average Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Cumulative Baseline Value
        /// </summary>
        public ulong RxPktBase { get { return this.rxPktBase; } }

        /// <summary>
        /// Drop Packet Rate - Cumulative Baseline Value
        /// </summary>
        private ulong rxPktBase; 

        /// <summary>
        /// Drop Packet Rate - Cumulative Baseline Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Cumulative Value
        /// </summary>
        public ulong RxPktCum { get { return this.rxPktCum; } }

        /// <summary>
        /// Drop Packet Rate - Cumulative Value
        /// </summary>
        private ulong rxPktCum; 

        /// <summary>
        /// Drop Packet Rate - Cumulative Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Last Value
        /// </summary>
        public ulong RxPktLast { get { return this.rxPktLast; } }

        /// <summary>
        /// Drop Packet Rate - Last Value
        /// </summary>
        private ulong rxPktLast; 

        /// <summary>
        /// Drop Packet Rate - Last Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Maximum Value
        /// </summary>
        public ulong RxPktMax { get { return this.rxPktMax; } }

        /// <summary>
        /// Drop Packet Rate - Maximum Value
        /// </summary>
        private ulong rxPktMax; 

        /// <summary>
        /// Drop Packet Rate - Maximum Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Minimum Value
        /// </summary>
        public ulong RxPktMin { get { return this.rxPktMin; } }

        /// <summary>
        /// Drop Packet Rate - Minimum Value
        /// </summary>
        private ulong rxPktMin; 

        /// <summary>
        /// Drop Packet Rate - Minimum Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Periodic Value
        /// </summary>
        public ulong RxPktPer { get { return this.rxPktPer; } }

        /// <summary>
        /// Drop Packet Rate - Periodic Value
        /// </summary>
        private ulong rxPktPer; 

        /// <summary>
        /// Drop Packet Rate - Periodic Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Rate
        /// </summary>
        public double RxPktRate { get { return this.rxPktRate; } }

        /// <summary>
        /// Drop Packet Rate - Rate
        /// </summary>
        private double rxPktRate; 

        /// <summary>
        /// Drop Packet Rate - Rate
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Suspect Count
        /// </summary>
        public ushort RxPktSpct { get { return this.rxPktSpct; } }

        /// <summary>
        /// Drop Packet Rate - Suspect Count
        /// </summary>
        private ushort rxPktSpct; 

        /// <summary>
        /// Drop Packet Rate - Suspect Count
        /// </summary>
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Thresholded Flags
        /// </summary>
        public string RxPktThr { get { return this.rxPktThr; } }

        /// <summary>
        /// Drop Packet Rate - Thresholded Flags
        /// </summary>
        private string rxPktThr; 

        /// <summary>
        /// Drop Packet Rate - Thresholded Flags
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Last	Trend
        /// </summary>
        public long RxPktTr { get { return this.rxPktTr; } }

        /// <summary>
        /// Drop Packet Rate - Last	Trend
        /// </summary>
        private long rxPktTr; 

        /// <summary>
        /// Drop Packet Rate - Last	Trend
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Drop Packet Rate - Trend Baseline Value
        /// </summary>
        public ulong RxPktTrBase { get { return this.rxPktTrBase; } }

        /// <summary>
        /// Drop Packet Rate - Trend Baseline Value
        /// </summary>
        private ulong rxPktTrBase; 

        /// <summary>
        /// Drop Packet Rate - Trend Baseline Value
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status
        /// </summary>
        public string Status { get { return this.status; } }

        /// <summary>
        /// Status
        /// </summary>
        private string status; 

        /// <summary>
        /// Status
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Average Value
        /// </summary>
        public ulong TxPktAvg { get { return this.txPktAvg; } }

        /// <summary>
        /// Transmit Packet Rate - Average Value
        /// </summary>
        private ulong txPktAvg; 

        /// <summary>
        /// Transmit Packet Rate - Average Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Cumulative Baseline Value
        /// </summary>
        public ulong TxPktBase { get { return this.txPktBase; } }

        /// <summary>
        /// Transmit Packet Rate - Cumulative Baseline Value
        /// </summary>
        private ulong txPktBase; 

        /// <summary>
        /// Transmit Packet Rate - Cumulative Baseline Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Cumulative Value
        /// </summary>
        public ulong TxPktCum { get { return this.txPktCum; } }

        /// <summary>
        /// Transmit Packet Rate - Cumulative Value
        /// </summary>
        private ulong txPktCum; 

        /// <summary>
        /// Transmit Packet Rate - Cumulative Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Last Value
        /// </summary>
        public ulong TxPktLast { get { return this.txPktLast; } }

        /// <summary>
        /// Transmit Packet Rate - Last Value
        /// </summary>
        private ulong txPktLast; 

        /// <summary>
        /// Transmit Packet Rate - Last Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Maximum Value
        /// </summary>
        public ulong TxPktMax { get { return this.txPktMax; } }

        /// <summary>
        /// Transmit Packet Rate - Maximum Value
        /// </summary>
        private ulong txPktMax; 

        /// <summary>
        /// Transmit Packet Rate - Maximum Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Minimum Value
        /// </summary>
        public ulong TxPktMin { get { return this.txPktMin; } }

        /// <summary>
        /// Transmit Packet Rate - Minimum Value
        /// </summary>
        private ulong txPktMin; 

        /// <summary>
        /// Transmit Packet Rate - Minimum Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Periodic Value
        /// </summary>
        public ulong TxPktPer { get { return this.txPktPer; } }

        /// <summary>
        /// Transmit Packet Rate - Periodic Value
        /// </summary>
        private ulong txPktPer; 

        /// <summary>
        /// Transmit Packet Rate - Periodic Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Rate
        /// </summary>
        public double TxPktRate { get { return this.txPktRate; } }

        /// <summary>
        /// Transmit Packet Rate - Rate
        /// </summary>
        private double txPktRate; 

        /// <summary>
        /// Transmit Packet Rate - Rate
        /// </summary>
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Suspect Count
        /// </summary>
        public ushort TxPktSpct { get { return this.txPktSpct; } }

        /// <summary>
        /// Transmit Packet Rate - Suspect Count
        /// </summary>
        private ushort txPktSpct; 

        /// <summary>
        /// Transmit Packet Rate - Suspect Count
        /// </summary>
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Thresholded Flags
        /// </summary>
        public string TxPktThr { get { return this.txPktThr; } }

        /// <summary>
        /// Transmit Packet Rate - Thresholded Flags
        /// </summary>
        private string txPktThr; 

        /// <summary>
        /// Transmit Packet Rate - Thresholded Flags
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Last	Trend
        /// </summary>
        public long TxPktTr { get { return this.txPktTr; } }

        /// <summary>
        /// Transmit Packet Rate - Last	Trend
        /// </summary>
        private long txPktTr; 

        /// <summary>
        /// Transmit Packet Rate - Last	Trend
        /// </summary>
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Transmit Packet Rate - Trend Baseline Value
        /// </summary>
        public ulong TxPktTrBase { get { return this.txPktTrBase; } }

        /// <summary>
        /// Transmit Packet Rate - Trend Baseline Value
        /// </summary>
        private ulong txPktTrBase; 

        /// <summary>
        /// Transmit Packet Rate - Trend Baseline Value
        /// </summary>
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// This single list ties together the class name, the XML name, the CD-prefixed name, the
        /// access type and the property metadata. Any field added to the class needs its meta entry
        /// here as well.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1mo", "fabricAcTxRx1mo", "CDfabricAcTxRx1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta});

        /// <summary>
        /// This field starts as null, and no code in this class assigns it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = null;
        public FabricAcTxRx1mo() { }
        /// <summary>
        /// Links both ways, with this object's parent set first and then the object registered in
        /// the parent's children. pMo must not be null, because the second call would then throw.
        /// </summary>
        public FabricAcTxRx1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }
        /// <summary>
        /// Marks the object dirty by overwriting the mask with FLD_MASK0, not by combining it with
        /// any bits already set.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The dirty mask is a single 32-bit word. MarkDirty sets the low four bits, which is the
        /// value 15 (binary 1111).
        /// </summary>
        const uint FLD_MASK0 = 15u;
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "fabricAcTxRx1mo", which matches the XML name in Meta and the name
        /// the loader expects back.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricAcTxRx1mo", option);
        }

        /// <summary>
        /// Writes the attributes in a fixed order, then the children, then closes the element. With
        /// childWriteXml placed before WriteEndElement, nested objects end up inside this element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);
            
            // Every attribute sits behind the same guard. Options other than All write only the
            // element and its children, with no attributes. Any new field must follow the same
            // pattern, or a Dirty write will start emitting it.
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}


            if (option == WriteXmlOption.All)
			{
				// cnt is a ushort, so it is written as 0 to 65535, even though its meta lists the
				// range 0-4294967295.
				w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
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
				// When rn is empty, it is derived from the last slash-separated segment of dn, the
				// same way LoadFromXml derives it. This keeps written output consistent even when
				// only dn was set.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) ? (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn) : this.rn);
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktAvg", XmlConvert.ToString((ulong)this.rxPktAvg));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktBase", XmlConvert.ToString((ulong)this.rxPktBase));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktCum", XmlConvert.ToString((ulong)this.rxPktCum));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktLast", XmlConvert.ToString((ulong)this.rxPktLast));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktMax", XmlConvert.ToString((ulong)this.rxPktMax));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktMin", XmlConvert.ToString((ulong)this.rxPktMin));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktPer", XmlConvert.ToString((ulong)this.rxPktPer));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktRate", XmlConvert.ToString((double)this.rxPktRate));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktSpct", XmlConvert.ToString((ushort)this.rxPktSpct));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktThr", this.rxPktThr);
			}


            if (option == WriteXmlOption.All)
			{
				// The trend fields are the only signed ones, so negative values appear here as
				// text such as "-12".
				w.WriteAttributeString("rxPktTr", XmlConvert.ToString((long)this.rxPktTr));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString((ulong)this.rxPktTrBase));
			}


            if (option == WriteXmlOption.All)
			{
				// status is the only field whose meta marks it ReadWrite. All other fields are
				// ReadOnly.
				w.WriteAttributeString("status", this.status);
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktAvg", XmlConvert.ToString((ulong)this.txPktAvg));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktBase", XmlConvert.ToString((ulong)this.txPktBase));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktCum", XmlConvert.ToString((ulong)this.txPktCum));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktLast", XmlConvert.ToString((ulong)this.txPktLast));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktMax", XmlConvert.ToString((ulong)this.txPktMax));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktMin", XmlConvert.ToString((ulong)this.txPktMin));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktPer", XmlConvert.ToString((ulong)this.txPktPer));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktRate", XmlConvert.ToString((double)this.txPktRate));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktSpct", XmlConvert.ToString((ushort)this.txPktSpct));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktThr", this.txPktThr);
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktTr", XmlConvert.ToString((long)this.txPktTr));
			}


            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txPktTrBase", XmlConvert.ToString((ulong)this.txPktTrBase));
			}

			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

        /// <summary>
        /// Fills the fields from the attributes of the current element, then loads any nested
        /// elements as children. The reader must be positioned on this object's start element.
        /// Acihandle is stored before parsing, so child objects receive the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{	

			// Read IsEmptyElement before walking the attributes, because MoveToNextAttribute
			// leaves the reader on an attribute node, where the flag no longer describes the
			// element. For a self-closing element this flag is the only thing that stops the child
			// loop below from reading into the parent's siblings.
			bool isEmpty = r.IsEmptyElement;


			this.SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try{
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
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
						// An empty rn attribute is replaced by the last segment of dn, so this
						// depends on dn having been read first. That holds only when the dn
						// attribute comes before rn in the document. Example: dn
						// "topology/pod-1/CDfabricAcTxRx1mo" gives rn "CDfabricAcTxRx1mo", because
						// the pattern removes everything up to the final slash.
						this.rn = string.IsNullOrEmpty(r.Value) ? (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value) : r.Value;
						break;
					case "rxPktAvg":
						this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktBase":
						this.rxPktBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktCum":
						this.rxPktCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktLast":
						this.rxPktLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktMax":
						this.rxPktMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktMin":
						this.rxPktMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktPer":
						this.rxPktPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "rxPktRate":
						this.rxPktRate = XmlConvert.ToDouble(r.Value);
						break;
					case "rxPktSpct":
						this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "rxPktThr":
						this.rxPktThr = r.Value;
						break;
					case "rxPktTr":
						this.rxPktTr = XmlConvert.ToInt64(r.Value);
						break;
					case "rxPktTrBase":
						this.rxPktTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "txPktAvg":
						this.txPktAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktBase":
						this.txPktBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktCum":
						this.txPktCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktLast":
						this.txPktLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktMax":
						this.txPktMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktMin":
						this.txPktMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktPer":
						this.txPktPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "txPktRate":
						this.txPktRate = XmlConvert.ToDouble(r.Value);
						break;
					case "txPktSpct":
						this.txPktSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "txPktThr":
						this.txPktThr = r.Value;
						break;
					case "txPktTr":
						this.txPktTr = XmlConvert.ToInt64(r.Value);
						break;
					case "txPktTrBase":
						this.txPktTrBase = XmlConvert.ToUInt64(r.Value);
						break;

					default:
						// Attributes this class does not model are kept under their name with the
						// first letter upper-cased, so unknown data survives a load.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch
				{
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) return;

            // Consumes the content of this element. Each child element is built by ClassFactory
            // from its tag name and loads itself recursively. The first end tag seen at this level
            // closes this object. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
				{
				    break;
				}
                if (r.NodeType != XmlNodeType.Element)
				{
				   continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				
				// The child is attached to this object before it loads, so it is already in the
				// list if its own load throws part way through.
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
            }
		}

		public string MakePDn()
		{
				// The result is always the literal "None", whatever the object's dn holds.
				return string.Format("None");
		}
    }
}
