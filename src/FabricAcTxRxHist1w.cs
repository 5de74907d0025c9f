using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// This holds one sample row of weekly history for sent and received packet counters. Every
    /// field is filled only from XML, because no property has a setter.
    /// </summary>
    public class FabricAcTxRxHist1w : ManagedObject
    {
        /// <summary>
        /// Only the "admin" privilege is listed. The same single privilege is repeated in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Description : The number of samples used to create this sample
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint16
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
             name: "Cnt",
             xmlAttribute: "cnt",
             type: typeof(System.UInt16),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : None
        /// Meta type: naming property
        /// Access type: readOnly
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
             name: "Dn",
             xmlAttribute: "dn",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: (uint)0,
             maxLength: (uint)256,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : (null)
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint16
        /// Access Category: naming
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
             name: "Index",
             xmlAttribute: "index",
             type: typeof(System.UInt16),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.Naming,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Offset into the last collection cycle of the last sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint32
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
             name: "LastCollOffset",
             xmlAttribute: "lastCollOffset",
             type: typeof(System.UInt32),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : An optional string representing the last modification timestamp for the object
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: datetime
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
             name: "ModTs",
             xmlAttribute: "modTs",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
             valueSet: new string[] { "defaultValue", "never", },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : End time for this sample interval
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: datetime
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
             name: "RepIntvEnd",
             xmlAttribute: "repIntvEnd",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Start time for this sample interval
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: datetime
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
             name: "RepIntvStart",
             xmlAttribute: "repIntvStart",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : None
        /// Meta type: naming property
        /// Access type: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
             name: "Rn",
             xmlAttribute: "rn",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: (uint)0,
             maxLength: (uint)256,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Average value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta(
             name: "RxPktAvg",
             xmlAttribute: "rxPktAvg",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Cumulative value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta(
             name: "RxPktCum",
             xmlAttribute: "rxPktCum",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Maximum value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta(
             name: "RxPktMax",
             xmlAttribute: "rxPktMax",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Minimum value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta(
             name: "RxPktMin",
             xmlAttribute: "rxPktMin",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Periodic value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta(
             name: "RxPktPer",
             xmlAttribute: "rxPktPer",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Value or rate of change
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: double
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta(
             name: "RxPktRate",
             xmlAttribute: "rxPktRate",
             type: typeof(System.Double),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Suspect count
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint16
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta(
             name: "RxPktSpct",
             xmlAttribute: "rxPktSpct",
             type: typeof(System.UInt16),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Thresholded flags
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: string
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta(
             name: "RxPktThr",
             xmlAttribute: "rxPktThr",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Trend
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: int64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta(
             name: "RxPktTr",
             xmlAttribute: "rxPktTr",
             type: typeof(System.Int64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : None
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: string
        /// Access Category: readWrite
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
             name: "Status",
             xmlAttribute: "status",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadWrite,
             minLength: null,
             maxLength: null,
             pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Average value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta(
             name: "TxPktAvg",
             xmlAttribute: "txPktAvg",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Cumulative value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta(
             name: "TxPktCum",
             xmlAttribute: "txPktCum",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Maximum value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta(
             name: "TxPktMax",
             xmlAttribute: "txPktMax",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Minimum value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta(
             name: "TxPktMin",
             xmlAttribute: "txPktMin",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Periodic value for the sample
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta(
             name: "TxPktPer",
             xmlAttribute: "txPktPer",
             type: typeof(System.UInt64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Value or rate of change
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: double
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta(
             name: "TxPktRate",
             xmlAttribute: "txPktRate",
             type: typeof(System.Double),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Suspect count
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: uint16
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta(
             name: "TxPktSpct",
             xmlAttribute: "txPktSpct",
             type: typeof(System.UInt16),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Thresholded flags
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: string
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta(
             name: "TxPktThr",
             xmlAttribute: "txPktThr",
             type: typeof(System.String),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// Description : Trend
        ///
        /// Meta type: scalar
        /// Valid Range: 0-4294967295
        /// type: int64
        /// Access Category: readOnly
        /// </summary>
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta(
             name: "TxPktTr",
             xmlAttribute: "txPktTr",
             type: typeof(System.Int64),
             minVersion: _VersionMeta.Version102j,
             access: AciPropertyMeta.AccessType.ReadOnly,
             minLength: null,
             maxLength: null,
             pattern: null,
             valueSet: new string[] { },
             range: new string[] { "0-4294967295", });

        /// <summary>
        /// This lists the class name, the XML tag, the rn template, the access type and the
        /// property metadata, in that order. The tag "fabricAcTxRxHist1w" must match the name that
        /// WriteXml emits and that ClassFactory uses to create this type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                 "FabricAcTxRxHist1w",
                 "fabricAcTxRxHist1w",
                 "HDfabricAcTxRx1w-{index}",
                 _VersionMeta.Version102j,
                 AciMoMeta.AccessType.OutputOnly,
                 new string[] { },
                 new string[] { "admin", },
                 new AciPropertyMeta[] {
                         CntMeta,
                         DnMeta,
                         IndexMeta,
                         LastCollOffsetMeta,
                         ModTsMeta,
                         RepIntvEndMeta,
                         RepIntvStartMeta,
                         RnMeta,
                         RxPktAvgMeta,
                         RxPktCumMeta,
                         RxPktMaxMeta,
                         RxPktMinMeta,
                         RxPktPerMeta,
                         RxPktRateMeta,
                         RxPktSpctMeta,
                         RxPktThrMeta,
                         RxPktTrMeta,
                         StatusMeta,
                         TxPktAvgMeta,
                         TxPktCumMeta,
                         TxPktMaxMeta,
                         TxPktMinMeta,
                         TxPktPerMeta,
                         TxPktRateMeta,
                         TxPktSpctMeta,
                         TxPktThrMeta,
                         TxPktTrMeta,
                 }
            );



        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxPktAvg;
        private ulong rxPktCum;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        private string rxPktThr;
        private long rxPktTr;
        private ulong txPktAvg;
        private ulong txPktCum;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        /// <summary>
        /// Four low bits are set. MarkDirty puts all of them into dirtyMask0 at once, so a marked
        /// object counts as fully changed for a Dirty write.
        /// </summary>
        const uint FLD_MASK0 = 0xf;

        public FabricAcTxRxHist1w()
        {
        }

        /// <summary>
        /// The parent link is set before this object is added to the parent's children, so the
        /// parent sees a child whose parent is already known.
        /// </summary>
        public FabricAcTxRxHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This replaces the whole mask instead of adding bits to it, so any narrower dirty
            // state set earlier is overwritten.
            dirtyMask0 = FLD_MASK0;
        }

#region Get Methods
        /// <summary>
        /// This is visible inside the assembly and to subclasses only, but it is still written to
        /// XML and read back like the public fields.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
#endregion

#region Get Methods
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
#endregion

#region Get Methods
        public ushort Index
        {
            get
            {
                return index;
            }
        }
#endregion

#region Get Methods
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
#endregion

#region Get Methods
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Sample end time: The time the collection period ended.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Sample start time: The time the collection period began.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
            return repIntvStart;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Average value
        /// </summary>
        public ulong RxPktAvg
        {
            get
            {
                return rxPktAvg;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Cumulative count over the entire lifetime of the object
        /// </summary>
        public ulong RxPktCum
        {
            get
            {
                return rxPktCum;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Peak value
        /// </summary>
        public ulong RxPktMax
        {
            get
            {
                return rxPktMax;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Minimum value
        /// </summary>
        public ulong RxPktMin
        {
            get
            {
                return rxPktMin;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Periodic count of changes seen during the sample period
        /// </summary>
        public ulong RxPktPer
        {
            get
            {
                return rxPktPer;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Rate of change, generated by normalizing the cum and per stats over the time interval
        /// </summary>
        public double RxPktRate
        {
            get
            {
                return rxPktRate;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Suspect count in the sample
        /// </summary>
        public ushort RxPktSpct
        {
            get
            {
                return rxPktSpct;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Thresholded flags that are currently true; i.e., for a falling threshold alert is raised when a fall through a threshold is seen and stays raised as long as the subsequent samples are lower. Alarm is cleared when a sample is seen with a value higher than the threshold.
        /// </summary>
        public string RxPktThr
        {
            get
            {
                return rxPktThr;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Rx packet rate: Trend between the current value and previous sample
        /// </summary>
        public long RxPktTr
        {
            get
            {
                return rxPktTr;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Average value
        /// </summary>
        public ulong TxPktAvg
        {
            get
            {
                return txPktAvg;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Cumulative count over the entire lifetime of the object
        /// </summary>
        public ulong TxPktCum
        {
            get
            {
                return txPktCum;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Peak value
        /// </summary>
        public ulong TxPktMax
        {
            get
            {
                return txPktMax;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Minimum value
        /// </summary>
        public ulong TxPktMin
        {
            get
            {
                return txPktMin;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Periodic count of changes seen during the sample period
        /// </summary>
        public ulong TxPktPer
        {
            get
            {
                return txPktPer;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Rate of change, generated by normalizing the cum and per stats over the time interval
        /// </summary>
        public double TxPktRate
        {
            get
            {
                return txPktRate;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Suspect count in the sample
        /// </summary>
        public ushort TxPktSpct
        {
            get
            {
                return txPktSpct;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Thresholded flags that are currently true; i.e., for a falling threshold alert is raised when a fall through a threshold is seen and stays raised as long as the subsequent samples are lower. Alarm is cleared when a sample is seen with a value higher 
        /// than the threshold.
        /// </summary>
        public string TxPktThr
        {
            get
            {
                return txPktThr;
            }
        }
#endregion

#region Get Methods

        /// <summary>
        /// Tx packet rate: Trend between the current value and previous sample
        /// </summary>
        public long TxPktTr
        {
            get
            {
                return txPktTr;
            }
        }
#endregion

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes object data to an XML document.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            // The element name passed here must stay the same as the XML name in Meta, so that
            // ClassFactory can map it back to this type when the XML is read again.
            WriteXml( w, "fabricAcTxRxHist1w", option);
        }

        /// <summary>
        /// Writes object data to an XML element with the given name, followed by the child objects.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, and that includes its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode. In Dirty mode a dirty object writes a bare
            // element, followed only by its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                // cnt is read and written as a 16-bit value even though CntMeta declares a range
                // of 0-4294967295. An incoming value above 65535 fails ToUInt16 and goes to
                // xtraProperty instead of the field.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // The same rn fallback is used when writing. An object whose rn was never set
                // still writes the last segment of dn, for example "HDfabricAcTxRx1w-3" from
                // ".../HDfabricAcTxRx1w-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("rxPktAvg", System.Xml.XmlConvert.ToString(rxPktAvg));
                w.WriteAttributeString("rxPktCum", System.Xml.XmlConvert.ToString(rxPktCum));
                w.WriteAttributeString("rxPktMax", System.Xml.XmlConvert.ToString(rxPktMax));
                w.WriteAttributeString("rxPktMin", System.Xml.XmlConvert.ToString(rxPktMin));
                w.WriteAttributeString("rxPktPer", System.Xml.XmlConvert.ToString(rxPktPer));
                w.WriteAttributeString("rxPktRate", System.Xml.XmlConvert.ToString(rxPktRate));
                w.WriteAttributeString("rxPktSpct", System.Xml.XmlConvert.ToString(rxPktSpct));
                w.WriteAttributeString("rxPktThr", rxPktThr);
                w.WriteAttributeString("rxPktTr", System.Xml.XmlConvert.ToString(rxPktTr));
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("txPktAvg", System.Xml.XmlConvert.ToString(txPktAvg));
                w.WriteAttributeString("txPktCum", System.Xml.XmlConvert.ToString(txPktCum));
                w.WriteAttributeString("txPktMax", System.Xml.XmlConvert.ToString(txPktMax));
                w.WriteAttributeString("txPktMin", System.Xml.XmlConvert.ToString(txPktMin));
                w.WriteAttributeString("txPktPer", System.Xml.XmlConvert.ToString(txPktPer));
                w.WriteAttributeString("txPktRate", System.Xml.XmlConvert.ToString(txPktRate));
                w.WriteAttributeString("txPktSpct", System.Xml.XmlConvert.ToString(txPktSpct));
                w.WriteAttributeString("txPktThr", txPktThr);
                w.WriteAttributeString("txPktTr", System.Xml.XmlConvert.ToString(txPktTr));
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Parses object data and child objects from XML.
        /// </summary>
        /// <param name="r">An XmlReader positioned at the start of the element .</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto the
            // attributes. After that move it no longer describes the element, and a self-closing
            // element would be walked as if it had children.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // The input is limited to 0-65535. Anything larger or negative lands
                            // in the catch below and leaves cnt unchanged.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            // index is the naming value used by MakeRn, so a value that fails to
                            // parse leaves index at 0 and the rn built from it ends in "-0".
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // An empty rn attribute is rebuilt from the last segment of dn, but
                            // only if dn was read earlier in the same attribute loop. If rn comes
                            // before dn in the element, dn is still unset and the empty value is
                            // kept as it is. For example, dn "topology/pod-1/HDfabricAcTxRx1w-3"
                            // yields rn "HDfabricAcTxRx1w-3".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxPktAvg":
                            this.rxPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktCum":
                            this.rxPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMax":
                            this.rxPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktMin":
                            this.rxPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktPer":
                            this.rxPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPktRate":
                            this.rxPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxPktSpct":
                            this.rxPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxPktThr":
                            this.rxPktThr = r.Value;
                            break;
                        case "rxPktTr":
                            // Trend is signed, so a falling value between samples can arrive as a
                            // negative number. The counter fields next to it are unsigned and
                            // would reject one.
                            this.rxPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txPktAvg":
                            this.txPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktCum":
                            this.txPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMax":
                            this.txPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktMin":
                            this.txPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktPer":
                            this.txPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPktRate":
                            this.txPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txPktSpct":
                            this.txPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txPktThr":
                            this.txPktThr = r.Value;
                            break;
                        case "txPktTr":
                            this.txPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty, so newer
                            // attributes from the controller survive a load without a change to
                            // this class.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert is kept as a raw string in xtraProperty under
                    // its capitalised name, and the typed field keeps its previous value. A bad
                    // attribute therefore never aborts the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading on would consume the siblings that
            // follow it.
            if (isEmpty)
            {
                return;
            }
            // Returns at the first EndElement it reaches. Each child's LoadFromXml must therefore
            // consume its own end tag, or this loop would stop at the child's close and leave the
            // rest of this element's children unread.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete type, so every child element must map to
                    // a class that ClassFactory knows. The child is added to the list before it is
                    // loaded, so it stays attached even if its load throws.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from the Meta template "HDfabricAcTxRx1w-{index}". For
            // index 3 the result is "HDfabricAcTxRx1w-3". The number uses ToString of the current
            // culture, but integers carry no group separators, so the text is the plain digits.
            return string.Format("HDfabricAcTxRx1w-{0}", this.index.ToString());
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
