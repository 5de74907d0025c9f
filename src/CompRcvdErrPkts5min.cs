using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    using System;
    using Calranex.Aci;
    /// <summary>
    ///Rcvd-Err-Pkts is rate counter
    ///	About
    ///	The received packet error rate per sec
    ///	
    ///	Related
    ///	Received packet error rate per sec
    ///
    ///Meta information for the MO
    /// </summary>
    public  class CompRcvdErrPkts5min : ManagedObject 
    {
        /// <summary>
        /// All data fields are set only by LoadFromXml and are exposed through getters with no
        /// setters. Strings stay null and numbers stay zero for any attribute that was absent.
        /// </summary>
        private System.String childAction;
        /// <summary>
        /// The count is held in a UInt16, so loading any value above 65535 throws in XmlConvert and
        /// falls through to xtraProperty.
        /// </summary>
        private System.UInt16 cnt;
        private System.UInt64 dropAvg;
        private System.UInt64 dropBase;
        private System.UInt64 dropCum;
        private System.UInt64 dropLast;
        private System.UInt64 dropMax;
        private System.UInt64 dropMin;
        private System.UInt64 dropPer;
        /// <summary>
        /// The rates are doubles, unlike the integer counters around them, so fractional per-second
        /// values are kept.
        /// </summary>
        private System.Double dropRate;
        private System.UInt16 dropSpct;
        /// <summary>
        /// The threshold is a comma-separated list of names matching the pattern in DropThrMeta,
        /// for example "maxCrit,avgWarn". The pattern allows up to 58 names, and it also matches an
        /// empty string.
        /// </summary>
        private System.String dropThr;
        /// <summary>
        /// The trend field is signed so that a falling slope can be stored.
        /// </summary>
        private System.Int64 dropTr;
        private System.UInt64 dropTrBase;
        private System.UInt64 errorAvg;
        private System.UInt64 errorBase;
        private System.UInt64 errorCum;
        private System.UInt64 errorLast;
        private System.UInt64 errorMax;
        private System.UInt64 errorMin;
        private System.UInt64 errorPer;
        private System.Double errorRate;
        private System.UInt16 errorSpct;
        private System.String errorThr;
        private System.Int64 errorTr;
        private System.UInt64 errorTrBase;
        private System.UInt32 lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as raw strings and are never parsed into dates. ModTs may
        /// also hold the constant "never" listed in its metadata.
        /// </summary>
        private System.String modTs;
        private System.String repIntvEnd;
        private System.String repIntvStart;
        private const System.UInt32 FLD_MASK0 = 15u;
        /// <summary>
        /// The static dictionary propertyIndex is declared here but never assigned or read anywhere in this
        /// class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// A parameterless construction leaves every counter at zero and every string field null
        /// until LoadFromXml fills them.
        /// </summary>
        public CompRcvdErrPkts5min()
        {
        }

        /// <summary>
        /// The constructor links both ways: it records pMo as this object's parent and also adds
        /// this object to pMo's children. Passing null fails at the second call.
        /// </summary>
        public CompRcvdErrPkts5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // MarkDirty sets the whole of FLD_MASK0 into dirtyMask0, replacing any earlier mask,
            // so every field tracked by that mask counts as changed.
            dirtyMask0 = FLD_MASK0;
        }

    /// <summary>
    ///Access privilege defined List
    /// </summary>
              public static string[] AccessPrivilege = new string[] { "admin"};


    /// <summary>
    ///Type definition for Cnt
    ///Node Count in Tenant
    ///The node count in tenant
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof (System.UInt16),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for Dn
    ///Aci managed objects unique identifier
    ///The child of all ACI managed objects is a managed object identifier.
    ///It is composed by concatenating the names preceded by "/" from the
    ///root of the  object further down the directory path to the node.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropAvg
    ///Rcvd-Err-Pkts average over the sampling interval
    ///Packets received with errors average over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta ("DropAvg", "dropAvg", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropBase
    ///Rcvd-Err-Pkts baseline value
    ///Packets received with errors baselinevalue
    /// </summary>
    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta ("DropBase", "dropBase", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropCum
    ///Rcvd-Err-Pkts cumulative value over the sampling interval
    ///Packets received with errors cumulative value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta ("DropCum", "dropCum", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropLast
    ///Rcvd-Err-Pkts latest value
    ///Packets received with errors latest value
    /// </summary>
    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta ("DropLast", "dropLast", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropMax
    ///Rcvd-Err-Pkts maximum value over the sampling interval
    ///Packets received with errors maximum value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta ("DropMax", "dropMax", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropMin
    ///Rcvd-Err-Pkts minimum value over the sampling interval
    ///Packets received with errors minimum value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta ("DropMin", "dropMin", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropPer
    ///Rcvd-Err-Pkts periodic value over the sampling interval
    ///Packets received with errors periodic value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta ("DropPer", "dropPer", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropRate
    ///average rate of change for drop pkts
    ///average rate of change for packets dropped
    /// </summary>
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta ("DropRate", "dropRate", typeof (System.Double),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropSpct
    ///Rcvd-Err-Pkts spike count over the sampling interval
    ///Packets received with errors spike count over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta ("DropSpct", "dropSpct", typeof (System.UInt16),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropThr
    ///Rcvd-Err-Pkts threshold value for the current sampling interval
    ///Packets received with errors threshold value for the current sampling
    ///interval
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta ("DropThr", "dropThr", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropTr
    ///Rcvd-Err-Pkts trend (slope) over the sampling interval
    ///Packets received with errors trend {slope} over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta ("DropTr", "dropTr", typeof (System.Int64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for DropTrBase
    ///Received Drop Pkts rate baseline value for the current sampling interval
    ///Received packets dropped rate baseline value for the current sampling
    ///interval
    /// </summary>
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta ("DropTrBase", "dropTrBase", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorAvg
    ///Rcvd-Err-Pkts average over the sampling interval
    ///Packets received with errors average over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta ("ErrorAvg", "errorAvg", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorBase
    ///Rcvd-Err-Pkts baseline value
    ///Packets received with errors baselinevalue
    /// </summary>
    public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta ("ErrorBase", "errorBase", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorCum
    ///Rcvd-Err-Pkts cumulative value over the sampling interval
    ///Packets received with errors cumulative value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta ("ErrorCum", "errorCum", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorLast
    ///Rcvd-Err-Pkts latest value
    ///Packets received with errors latest value
    /// </summary>
    public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta ("ErrorLast", "errorLast", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorMax
    ///Rcvd-Err-Pkts maximum value over the sampling interval
    ///Packets received with errors maximum value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta ("ErrorMax", "errorMax", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorMin
    ///Rcvd-Err-Pkts minimum value over the sampling interval
    ///Packets received with errors minimum value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta ("ErrorMin", "errorMin", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorPer
    ///Rcvd-Err-Pkts periodic value over the sampling interval
    ///Packets received with errors periodic value over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta ("ErrorPer", "errorPer", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorRate
    ///average rate of change for error pkts
    ///average rate of change for received packets with errors
    /// </summary>
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta ("ErrorRate", "errorRate", typeof (System.Double),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorSpct
    ///Rcvd-Err-Pkts spike count over the sampling interval
    ///Packets received with errors spike count over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta ("ErrorSpct", "errorSpct", typeof (System.UInt16),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorThr
    ///Rcvd-Err-Pkts threshold value for the current sampling interval
    ///Packets received with errors threshold value for the current sampling
    ///interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta ("ErrorThr", "errorThr", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorTr
    ///Rcvd-Err-Pkts trend (slope) over the sampling interval
    ///Packets received with errors trend {slope} over the sampling interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta ("ErrorTr", "errorTr", typeof (System.Int64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ErrorTrBase
    ///Received Drop Pkts rate baseline value for the current sampling interval
    ///Received packets dropped rate baseline value for the current sampling
    ///interval
    /// </summary>
    public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta ("ErrorTrBase", "errorTrBase", typeof (System.UInt64),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for LastCollOffset
    ///Collection Length
    ///Collection length for the sample
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof (System.UInt32),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for ModTs
    ///Create Time
    ///The time when the this object is created.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
           new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for RepIntvEnd
    ///End of sampling interval
    ///End of sampling interval
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for RepIntvStart
    ///Start of Sampling Interval
    ///Start of sampling interval
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for Rn
    ///Relative Name. This is to be used only in RSOs
    ///Relative Name of the Mo. RN is unique among objects with the same parent.
    ///For example: rn for a tenant object is: tn-[tenant-name] and for vrf
    ///object is: ctx-[context-name].
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
           new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    ///Type definition for Status
    ///Status flags to mark an Mo as created, modified or deleted
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof (System.String),
           _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(UInt32?), default(UInt32?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
           new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The property metadata array lists every attribute that WriteXml emits, apart from
    /// childAction. The class is marked output-only with the "admin" privilege, and all of its
    /// properties except Status are read-only.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta (
           "CompRcvdErrPkts5min",
           "compRcvdErrPkts5min",
           "CDcompRcvdErrPkts5min",
           _VersionMeta.Version102j,
           AciMoMeta.AccessType.OutputOnly,
           new string[]{},
           new string[]{ "admin"},
           new AciPropertyMeta[]{
                 CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
           	}
    );

    /// <summary>
    /// ChildAction has only a getter, and its field is set solely from the childAction attribute
    /// during loading.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
           return this.childAction;
        }

    }

    /// <summary>
    /// Cnt returns the loaded count, which is zero when the attribute was absent.
    /// </summary>
    public System.UInt16 Cnt
    {
        get
        {
          return this.cnt;
        }
    }

    public System.UInt64 DropAvg
    {
        get
        {
          return this.dropAvg;
        }
    }

    public System.UInt64 DropBase
    {
        get
        {
          return this.dropBase;
        }
    }

    public System.UInt64 DropCum
    {
        get
        {
          return this.dropCum;
        }
    }

    public System.UInt64 DropLast
    {
        get
        {
          return this.dropLast;
        }
    }

    public System.UInt64 DropMax
    {
        get
        {
          return this.dropMax;
        }
    }

    public System.UInt64 DropMin
    {
        get
        {
          return this.dropMin;
        }
    }

    public System.UInt64 DropPer
    {
        get
        {
          return this.dropPer;
        }
    }

    public System.Double DropRate
    {
        get
        {
          return this.dropRate;
        }
    }

    public System.UInt16 DropSpct
    {
        get
        {
          return this.dropSpct;
        }
    }

    /// <summary>
    /// DropThr returns the raw threshold string unvalidated, so it can be null if the attribute was
    /// absent.
    /// </summary>
    public System.String DropThr
    {
        get
        {
          return this.dropThr;
        }
    }

    public System.Int64 DropTr
    {
        get
        {
          return this.dropTr;
        }
    }

    public System.UInt64 DropTrBase
    {
        get
        {
          return this.dropTrBase;
        }
    }

    public System.UInt64 ErrorAvg
    {
        get
        {
          return this.errorAvg;
        }
    }

    public System.UInt64 ErrorBase
    {
        get
        {
          return this.errorBase;
        }
    }

    public System.UInt64 ErrorCum
    {
        get
        {
          return this.errorCum;
        }
    }

    public System.UInt64 ErrorLast
    {
        get
        {
          return this.errorLast;
        }
    }

    public System.UInt64 ErrorMax
    {
        get
        {
          return this.errorMax;
        }
    }

    public System.UInt64 ErrorMin
    {
        get
        {
          return this.errorMin;
        }
    }

    public System.UInt64 ErrorPer
    {
        get
        {
          return this.errorPer;
        }
    }

    public System.Double ErrorRate
    {
        get
        {
          return this.errorRate;
        }
    }

    public System.UInt16 ErrorSpct
    {
        get
        {
          return this.errorSpct;
        }
    }

    public System.String ErrorThr
    {
        get
        {
          return this.errorThr;
        }
    }

    public System.Int64 ErrorTr
    {
        get
        {
          return this.errorTr;
        }
    }

    public System.UInt64 ErrorTrBase
    {
        get
        {
          return this.errorTrBase;
        }
    }

    public System.UInt32 LastCollOffset
    {
        get
        {
          return this.lastCollOffset;
        }
    }

    /// <summary>
    /// ModTs returns the string exactly as loaded, whether that is a timestamp or a constant such
    /// as "never".
    /// </summary>
    public System.String ModTs
    {
        get
        {
          return this.modTs;
        }
    }

    public System.String RepIntvEnd
    {
        get
        {
          return this.repIntvEnd;
        }
    }

    public System.String RepIntvStart
    {
        get
        {
          return this.repIntvStart;
        }
    }

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to AciBase, so a ManagedObject that is not an AciBase throws an
            // InvalidCastException here. No parent link is set, unlike the constructor that takes
            // a parent.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This writes under the default element name compRcvdErrPkts5min.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdErrPkts5min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, neither
            // its element nor any of its children.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;
            // The element name comes from the caller, so the same object can be written under a
            // name other than compRcvdErrPkts5min.
            w.WriteStartElement(localName);
                       // Attributes are written only for the All option. Under any other option
                       // the element carries no attributes of its own and holds only what
                       // childWriteXml emits.
                       if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
           // Numbers go through XmlConvert so that they are written in invariant,
           // culture-independent form, and the matching XmlConvert.To* calls in LoadFromXml read
           // them back.
           if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
           // The trend is signed (Int64) while the other counters are unsigned, so a negative
           // slope such as "-12" round-trips here.
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
           if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(errorBase));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(errorLast));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", errorThr);
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
           if (option == WriteXmlOption.All) w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(errorTrBase));
           if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
           if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
           if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
           if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
           // The same rn derivation is applied only to the written value, and the rn field itself
           // is left unchanged. The pattern removes through the last slash, so a dn without any
           // "/" is written whole.
           if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
             
            // Children must be written after every attribute, because an XmlWriter cannot add
            // attributes to an element once its content has started. Moving this call higher would
            // make the later attribute writes fail.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
             // The empty-element check must be taken before the reader leaves the element node,
             // which happens on the first MoveToNextAttribute.
             var isEmptyElement = r.IsEmptyElement;
             // The handle is set before any attribute is read, and a null handle is passed on
             // unchanged.
             SetHandle(Acihandle);
	         // Each attribute is matched by its exact, case-sensitive name. Any name not listed
	         // goes to xtraProperty with its first letter upper-cased, so unknown attributes are
	         // kept rather than dropped.
	         while(r.MoveToNextAttribute())
	         {
                    // A value that fails to convert, such as text in a numeric attribute or
                    // cnt="70000" (above the UInt16 maximum of 65535), throws inside XmlConvert.
                    // The catch then stores the raw string in xtraProperty instead, and the typed
                    // field keeps its earlier value.
                    try
                    {
                    switch (r.Name) {
                                       case "childAction":
                     							this.childAction = r.Value;
                    							break;
                    				
                                       case "cnt":
                     							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    							break;
                    				
                                       case "dn":
                     							this.dn = r.Value;
                    							break;
                    				
                                       case "dropAvg":
                     							this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropBase":
                     							this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropCum":
                     							this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropLast":
                     							this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropMax":
                     							this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropMin":
                     							this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropPer":
                     							this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "dropRate":
                     							this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    							break;
                    				
                                       case "dropSpct":
                     							this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    							break;
                    				
                                       case "dropThr":
                     							this.dropThr = r.Value;
                    							break;
                    				
                                       case "dropTr":
                     							this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    							break;
                    				
                                       case "dropTrBase":
                     							this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorAvg":
                     							this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorBase":
                     							this.errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorCum":
                     							this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorLast":
                     							this.errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorMax":
                     							this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorMin":
                     							this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorPer":
                     							this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "errorRate":
                     							this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    							break;
                    				
                                       case "errorSpct":
                     							this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    							break;
                    				
                                       case "errorThr":
                     							this.errorThr = r.Value;
                    							break;
                    				
                                       case "errorTr":
                     							this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    							break;
                    				
                                       case "errorTrBase":
                     							this.errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    							break;
                    				
                                       case "lastCollOffset":
                     							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                     							// When rn is empty, it is taken from dn by deleting
                     							// everything up to the last "/". For example,
                     							// "a/b/CDcompRcvdErrPkts5min" becomes
                     							// "CDcompRcvdErrPkts5min". This works only if the dn
                     							// attribute came before rn, because otherwise dn is
                     							// still empty here and rn stays empty.
                     							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    							break;
                    				
                                       case "status":
                     							this.status = r.Value;
                    							break;
                    				
                        // In this default case, keys are upper-cased only in their first letter,
                        // so "fooBar" is stored as "FooBar".
                        default:			xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                                break;
                    }
                    }
                    catch (Exception)
                    { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
	        }
            // IsEmptyElement was captured before the attribute loop because MoveToNextAttribute
            // leaves the reader on an attribute, where IsEmptyElement is false. A self-closing
            // element has no end tag, so reading on from here would consume the siblings that
            // follow it.
            if (isEmptyElement) return;
       	    while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree up to its own end tag. The
                // first EndElement seen at this level is therefore this element's end tag, and the
                // loop stops there.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Whitespace, text, comments and other non-element nodes between children are
                // skipped, so only elements become child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // The element name alone selects the class to build. The cast assumes every
                // created object derives from AciBase.
                AciBase _childBase= (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before its own attributes and subtree are read,
                // so it stays in the list even if loading it throws part way.
                child.Add(_childBase);
                // The same handle is passed down, so the whole loaded tree shares one handle.
                _childBase.LoadFromXml(r, Acihandle);                
            }
        }
        public override string MakeRn()
        {
            // The relative name is a fixed literal with no key part, so a parent can hold only one
            // such object under this name. string.Format with no arguments returns the literal
            // unchanged.
            return string.Format ("CDcompRcvdErrPkts5min");

        }

        public string MakePDn()
        {
            return string.Format ("None");

        }


}
}
