using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Egress drops for an egress queuing policy, averaged over a 5 minute interval.
    /// </summary>
    /// <preliminary> Preliminary </preliminary>
    /// <remarks>
    /// <p>The object represents a collection of egress drops for an egress queuing policy statistics 
    ///     averaged over 5 minute interval.
    /// </p>
    /// </remarks>
    public class EqptEgrDropPkts5min : ManagedObject {
        private ulong afdWredAvg;
        private ulong afdWredBase;
        private ulong afdWredCum;
        private ulong afdWredLast;
        private ulong afdWredMax;
        private ulong afdWredMin;
        private ulong afdWredPer;
        private double afdWredRate;
        private ushort afdWredSpct;
        private string afdWredThr;
        private long afdWredTr;
        private ulong afdWredTrBase;
        private ulong bufferAvg;
        private ulong bufferBase;
        private ulong bufferCum;
        private ulong bufferLast;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        private string bufferThr;
        private long bufferTr;
        private ulong bufferTrBase;
        private string childAction;
        private ushort cnt;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Mask value for the first dirty word: 15 sets the low four bits. MarkDirty assigns this
        /// value as a whole, replacing any bits that were set before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates an object with no parent. It is normally filled in afterwards by LoadFromXml.
        /// </summary>
        public EqptEgrDropPkts5min() : base() { }

        /// <summary>
        /// Links the new object to its parent in both directions: the parent reference is set on
        /// this object, and this object is added to the parent's collection. pMo must not be null,
        /// because it is dereferenced without a check.
        /// </summary>
        public EqptEgrDropPkts5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object dirty by setting the fixed mask, so that a write using the Dirty option
        /// will include it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #region properties
		/// <summary> 
             /// The average value of the collected statistics in the report    
             ///     interval. 
        /// </summary>        
        public ulong AfdWredAvg {
            get {
                return afdWredAvg;
            }
        }

		/// <summary> 
             /// The value of the statistics at the beginning of the collection 
             ///     interval. 
        /// </summary>        
        public ulong AfdWredBase {
            get {
                return afdWredBase;
            }
        }

		/// <summary> 
             /// The value of the statistics just before the collection-end time when 
             ///     the last collection in this sampling interval occurred. 
        /// </summary>        
        public ulong AfdWredCum {
            get {
                return afdWredCum;
            }
        }

		/// <summary> 
             /// The last value of the rate of change of the statistic. This value is the 
             ///     difference between the cumulative and the trendBase value divided by 
             ///     elapsed seconds from the last(trendBase) collection. 
        /// </summary>        
        public ulong AfdWredLast {
            get {
                return afdWredLast;
            }
        }

		/// <summary> 
             /// The maximum value of the collected statistics in the report     interval.
        /// </summary>        
        public ulong AfdWredMax {
            get {
                return afdWredMax;
            }
        }

		/// <summary> 
             /// The minimum value of the collected statistics in the report     interval
        /// </summary>        
        public ulong AfdWredMin {
            get {
                return afdWredMin;
            }
        }

		/// <summary> 
             /// Represents the periodic instantaneous value determined during last interval. 
        /// </summary>        
        public ulong AfdWredPer {
            get {
                return afdWredPer;
            }
        }

		/// <summary> 
             /// The last value of change of the statistic.This is the difference between the 
             ///     cumulative and the trendBase divided by elapsedDuration.
        /// </summary>        
        public double AfdWredRate {
            get {
                return afdWredRate;
            }
        }

		/// <summary> 
             /// The last value of the periodic statistic. This is the same as the last 
             ///     value of the period in which collection is completed.
        /// </summary>        
        public ushort AfdWredSpct {
            get {
                return afdWredSpct;
            }
        }

		/// <summary> 
             /// A bitmap of reasons why the collected value is marked with the corresponding 
             ///     type of threshold crossing. Possible values include: periodicMajor, periodicMinor, periodicWarn, periodicCrit, periodicLow, periodicHigh, periodicRecovering, cumulativeMajor, cumulativeMinor, cumulativeWarn, cumulativeCrit, cumulativeLow, cumulativeHigh, cumulativeRecovering, minMajor, minMinor, minWarn, minCrit, minLow, minHigh, minRecovering, maxMajor, maxMinor, maxWarn, maxCrit, maxLow, maxHigh, maxRecovering, avgMajor, avgMinor, avgWarn, avgCrit, avgLow, avgHigh, avgRecovering, trendMajor, trendMinor, trendWarn, trendCrit, trendLow, trendHigh, trendRecovering, rateMajor, rateMinor, rateWarn, rateCrit, rateLow, rateHigh, rateRecovering, lastReadingMinor, lastReadingWarn, lastReadingCrit, lastReadingLow, lastReadingHigh, lastReadingRecovering, unspecified, defaultValue. 
        /// </summary>        
        public string AfdWredThr {
            get {
                return afdWredThr;
            }
        }

		/// <summary> 
             /// The tendency of the data. 
        /// </summary>        
        public long AfdWredTr {
            get {
                return afdWredTr;
            }
        }

		/// <summary> 
             /// The value of the statistics at the time the trendBase was established. This 
             ///     is typically the start of the trend sample interval. 
        /// </summary>        
        public ulong AfdWredTrBase {
            get {
                return afdWredTrBase;
            }
        }

		/// <summary> 
             /// The average value of the collected statistics in the report    
             ///     interval. 
        /// </summary>        
        public ulong BufferAvg {
            get {
                return bufferAvg;
            }
        }

		/// <summary> 
             /// The value of the statistics at the beginning of the collection 
             ///     interval. 
        /// </summary>        
        public ulong BufferBase {
            get {
                return bufferBase;
            }
        }

		/// <summary> 
             /// The value of the statistics just before the collection-end time when 
             ///     the last collection in this sampling interval occurred. 
        /// </summary>        
        public ulong BufferCum {
            get {
                return bufferCum;
            }
        }

		/// <summary> 
             /// The last value of the rate of change of the statistic. This value is the 
             ///     difference between the cumulative and the trendBase value divided by 
             ///     elapsed seconds from the last(trendBase) collection. 
        /// </summary>        
        public ulong BufferLast {
            get {
                return bufferLast;
            }
        }

		/// <summary> 
             /// The maximum value of the collected statistics in the report     interval.
        /// </summary>        
        public ulong BufferMax {
            get {
                return bufferMax;
            }
        }

		/// <summary> 
             /// The minimum value of the collected statistics in the report     interval
        /// </summary>        
        public ulong BufferMin {
            get {
                return bufferMin;
            }
        }

		/// <summary> 
             /// Represents the periodic instantaneous value determined during last interval. 
        /// </summary>        
        public ulong BufferPer {
            get {
                return bufferPer;
            }
        }

		/// <summary> 
             /// The last value of change of the statistic.This is the difference between the 
             ///     cumulative and the trendBase divided by elapsedDuration.
        /// </summary>        
        public double BufferRate {
            get {
                return bufferRate;
            }
        }

		/// <summary> 
             /// The last value of the periodic statistic. This is the same as the last 
             ///     value of the period in which collection is completed.
        /// </summary>        
        public ushort BufferSpct {
            get {
                return bufferSpct;
            }
        }

		/// <summary> 
             /// A bitmap of reasons why the collected value is marked with the corresponding 
             ///     type of threshold crossing. Possible values include: periodicMajor, periodicMinor, periodicWarn, periodicCrit, periodicLow, periodicHigh, periodicRecovering, cumulativeMajor, cumulativeMinor, cumulativeWarn, cumulativeCrit, cumulativeLow, cumulativeHigh, cumulativeRecovering, minMajor, minMinor, minWarn, minCrit, minLow, minHigh, minRecovering, maxMajor, maxMinor, maxWarn, maxCrit, maxLow, maxHigh, maxRecovering, avgMajor, avgMinor, avgWarn, avgCrit, avgLow, avgHigh, avgRecovering, trendMajor, trendMinor, trendWarn, trendCrit, trendLow, trendHigh, trendRecovering, rateMajor, rateMinor, rateWarn, rateCrit, rateLow, rateHigh, rateRecovering, lastReadingMinor, lastReadingWarn, lastReadingCrit, lastReadingLow, lastReadingHigh, lastReadingRecovering, unspecified, defaultValue. 
        /// </summary>        
        public string BufferThr {
            get {
                return bufferThr;
            }
        }

		/// <summary> 
             /// The tendency of the data. 
        /// </summary>        
        public long BufferTr {
            get {
                return bufferTr;
            }
        }

		/// <summary> 
             /// The value of the statistics at the time the trendBase was established. This 
             ///     is typically the start of the trend sample interval. 
        /// </summary>        
        public ulong BufferTrBase {
            get {
                return bufferTrBase;
            }
        }

        /// <summary>
        /// Exposed only within the assembly and to subclasses. It is still loaded from XML and
        /// written back out.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

		/// <summary> 
		/// Represents the number of time the statistics is accumulated. 
        /// </summary>        
        public ushort Cnt {
            get {
                return cnt;
            }
        }

		/// <summary> 
             /// The average value of the collected statistics in the report    
             ///     interval. 
        /// </summary>        
        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }

		/// <summary> 
             /// The value of the statistics at the beginning of the collection 
             ///     interval. 
        /// </summary>        
        public ulong ErrorBase {
            get {
                return errorBase;
            }
        }

		/// <summary> 
             /// The value of the statistics just before the collection-end time when 
             ///     the last collection in this sampling interval occurred. 
        /// </summary>        
        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }

		/// <summary> 
             /// The last value of the rate of change of the statistic. This value is the 
             ///     difference between the cumulative and the trendBase value divided by 
             ///     elapsed seconds from the last(trendBase) collection. 
        /// </summary>        
        public ulong ErrorLast {
            get {
                return errorLast;
            }
        }

		/// <summary> 
             /// The maximum value of the collected statistics in the report     interval.
        /// </summary>        
        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }

		/// <summary> 
             /// The minimum value of the collected statistics in the report     interval
        /// </summary>        
        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }

		/// <summary> 
             /// Represents the periodic instantaneous value determined during last interval. 
        /// </summary>        
        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }

		/// <summary> 
             /// The last value of change of the statistic.This is the difference between the 
             ///     cumulative and the trendBase divided by elapsedDuration.
        /// </summary>        
        public double ErrorRate {
            get {
                return errorRate;
            }
        }

		/// <summary> 
             /// The last value of the periodic statistic. This is the same as the last 
             ///     value of the period in which collection is completed.
        /// </summary>        
        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }

		/// <summary> 
             /// A bitmap of reasons why the collected value is marked with the corresponding 
             ///     type of threshold crossing. Possible values include: periodicMajor, periodicMinor, periodicWarn, periodicCrit, periodicLow, periodicHigh, periodicRecovering, cumulativeMajor, cumulativeMinor, cumulativeWarn, cumulativeCrit, cumulativeLow, cumulativeHigh, cumulativeRecovering, minMajor, minMinor, minWarn, minCrit, minLow, minHigh, minRecovering, maxMajor, maxMinor, maxWarn, maxCrit, maxLow, maxHigh, maxRecovering, avgMajor, avgMinor, avgWarn, avgCrit, avgLow, avgHigh, avgRecovering, trendMajor, trendMinor, trendWarn, trendCrit, trendLow, trendHigh, trendRecovering, rateMajor, rateMinor, rateWarn, rateCrit, rateLow, rateHigh, rateRecovering, lastReadingMinor, lastReadingWarn, lastReadingCrit, lastReadingLow, lastReadingHigh, lastReadingRecovering, unspecified, defaultValue. 
        /// </summary>        
        public string ErrorThr {
            get {
                return errorThr;
            }
        }

		/// <summary> 
             /// The tendency of the data. 
        /// </summary>        
        public long ErrorTr {
            get {
                return errorTr;
            }
        }

		/// <summary> 
             /// The value of the statistics at the time the trendBase was established. This 
             ///     is typically the start of the trend sample interval. 
        /// </summary>        
        public ulong ErrorTrBase {
            get {
                return errorTrBase;
            }
        }

		/// <summary> 
             /// The collection offset for this rate. This offset is added to the start of the hour to derive the polling time. This value is chosen randomly for each collection rate per managed object when the node boots. As a result different rates might have different polling offsets for the same managed object. Independ... 
        /// </summary>        
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

		/// <summary> 
		/// The timestamp of the last modification made to this MO. 
		/// </summary>        
        public string ModTs {
            get {
                return modTs;
            }
        }

		/// <summary> 
             /// The end time for this sampling interval. This is the time of the last collection. This value may not be available until collection of the sample is completed. 
        /// </summary>        
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

		/// <summary> 
             /// The beginning of the current sampling interval. This value is the time of the first collection. This value may not be available until collection of the sample is completed. 
        /// </summary>        
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        #endregion

        #region METADATA TYPE PROPERTIES

        /// <summary>
        /// Every numeric property declares the range "0-4294967295", even where the field type is
        /// wider or narrower, such as ulong or ushort. The range is metadata only and is not
        /// enforced while loading.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The accepted format is a list of up to 58 names from the threshold vocabulary, separated
        /// by commas. Every part of the pattern is optional, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties with length bounds, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects timestamps like "2020-01-31T23:59:59.123+00:00". The fraction and
        /// the offset are optional. "never" is also listed among the allowed names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue","never"}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts a list of up to three entries, separated by commas, drawn from created,
        /// modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata. The property list must name every Meta field declared above, so
        /// any property added here has to be added to this list too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta
              ("EqptEgrDropPkts5min", "eqptEgrDropPkts5min", "CDeqptEgrDropPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[]{}, new String[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredBaseMeta, AfdWredCumMeta, AfdWredLastMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, AfdWredTrBaseMeta, BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        #endregion

        #region HELPER METHODS

        /// <summary>
        /// The cast to AciBase throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo); 
        }	

        #endregion

		#region ToXml/FromXml Methods

        /// <summary>
        /// Writes the object under its own class element name.
        /// </summary>
        public override void WriteXml(XmlWriter writer, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(writer, "eqptEgrDropPkts5min", option);
        }

        public override void WriteXml(XmlWriter writer, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, an object that has not been marked dirty writes nothing at
            // all, not even an empty element. Every attribute below is written only for the All
            // option. So a dirty object written with Dirty produces an element that holds only its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            writer.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredAvg", System.Xml.XmlConvert.ToString(this.afdWredAvg)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredBase", System.Xml.XmlConvert.ToString(this.afdWredBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredCum", System.Xml.XmlConvert.ToString(this.afdWredCum)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredLast", System.Xml.XmlConvert.ToString(this.afdWredLast)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredMax", System.Xml.XmlConvert.ToString(this.afdWredMax)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredMin", System.Xml.XmlConvert.ToString(this.afdWredMin)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredPer", System.Xml.XmlConvert.ToString(this.afdWredPer)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredRate", System.Xml.XmlConvert.ToString(this.afdWredRate)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredSpct", System.Xml.XmlConvert.ToString(this.afdWredSpct)); 
            // The string fields are written as stored. A field that was never loaded is null, and
            // whether null is accepted here depends on the XmlWriter in use.
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredThr", this.afdWredThr); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredTr", System.Xml.XmlConvert.ToString(this.afdWredTr)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("afdWredTrBase", System.Xml.XmlConvert.ToString(this.afdWredTrBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(this.bufferAvg)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferBase", System.Xml.XmlConvert.ToString(this.bufferBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(this.bufferCum)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferLast", System.Xml.XmlConvert.ToString(this.bufferLast)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(this.bufferMax)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(this.bufferMin)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(this.bufferPer)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(this.bufferRate)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(this.bufferSpct)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferThr", this.bufferThr); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(this.bufferTr)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("bufferTrBase", System.Xml.XmlConvert.ToString(this.bufferTrBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("childAction", this.childAction); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("dn", this.dn); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorThr", this.errorThr); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("modTs", this.modTs); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("repIntvStart", this.repIntvStart); 
            // When rn was never set, it is rebuilt from dn by removing everything up to the last
            // '/'. For example, a dn of "a/b/c" gives the rn "c". When dn is also empty, rn is
            // written as it stands.
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            // Status is written last, and it is the only property that its metadata marks as
            // ReadWrite.
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("status", this.status); 
             // Children are written after all of this element's attributes. Attributes cannot be
             // written once child content has started, so this order must be kept.
             childWriteXml(writer, option); 
            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads attributes first and then nested child elements. The reader is expected to be
        /// positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
            // IsEmptyElement is captured before the attribute loop, because MoveToNextAttribute
            // moves the reader onto attribute nodes. Checking it afterwards would no longer
            // describe the element itself, so the child-reading loop below could run for a
            // self-closing element and consume the siblings that follow it.
            bool skipRead = reader.IsEmptyElement;
            SetHandle(Acihandle);
            while(reader.MoveToNextAttribute()) {
                switch(reader.Name) {
                    case "afdWredAvg":
                        // Any attribute whose value fails to parse as its numeric type goes to
                        // xtraProperty under its name with the first letter made upper case. The
                        // field keeps its previous value, and the load carries on instead of
                        // failing. The same handling applies to every numeric case below.
                        try {
                            this.afdWredAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredBase":
                        try {
                            this.afdWredBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredCum":
                        try {
                            this.afdWredCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredLast":
                        try {
                            this.afdWredLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredMax":
                        try {
                            this.afdWredMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredMin":
                        try {
                            this.afdWredMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredPer":
                        try {
                            this.afdWredPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredRate":
                        try {
                            this.afdWredRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredSpct":
                        try {
                            this.afdWredSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    // Threshold strings are stored without checking them against the pattern in
                    // AfdWredThrMeta. The pattern exists only as metadata.
                    case "afdWredThr":
                        this.afdWredThr = reader.Value;
                        break;
                    case "afdWredTr":
                        try {
                            this.afdWredTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "afdWredTrBase":
                        try {
                            this.afdWredTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferAvg":
                        try {
                            this.bufferAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferBase":
                        try {
                            this.bufferBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferCum":
                        try {
                            this.bufferCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferLast":
                        try {
                            this.bufferLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferMax":
                        try {
                            this.bufferMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferMin":
                        try {
                            this.bufferMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferPer":
                        try {
                            this.bufferPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferRate":
                        try {
                            this.bufferRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferSpct":
                        try {
                            this.bufferSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferThr":
                        this.bufferThr = reader.Value;
                        break;
                    case "bufferTr":
                        try {
                            this.bufferTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "bufferTrBase":
                        try {
                            this.bufferTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "childAction":
                        this.childAction = reader.Value;
                        break;
                    case "cnt":
                        try {
                            this.cnt = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "dn":
                        this.dn = reader.Value;
                        break;
                    case "errorAvg":
                        try {
                            this.errorAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorBase":
                        try {
                            this.errorBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorCum":
                        try {
                            this.errorCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorLast":
                        try {
                            this.errorLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorMax":
                        try {
                            this.errorMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorMin":
                        try {
                            this.errorMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorPer":
                        try {
                            this.errorPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorRate":
                        try {
                            this.errorRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorSpct":
                        try {
                            this.errorSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorThr":
                        this.errorThr = reader.Value;
                        break;
                    case "errorTr":
                        try {
                            this.errorTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "errorTrBase":
                        try {
                            this.errorTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "lastCollOffset":
                        try {
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(reader.Value);
                        }
                        catch { xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value; };
                        break;
                    case "modTs":
                        this.modTs = reader.Value;
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = reader.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = reader.Value;
                        break;
                    case "rn":
                        // When rn is empty but dn was already read, rn is taken from the last path
                        // segment of dn. For example, a dn of "topology/pod-1/node-101/sys/x"
                        // gives the rn "x". This only works when dn comes before rn among the
                        // attributes. If rn comes first, dn is still null at that point and the
                        // empty value is kept as it is.
                        this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                        break;
                    case "status":
                        this.status = reader.Value;
                        break;
                    // Attributes this class does not model are kept in xtraProperty, so they are
                    // not lost.
                    default:
                        xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                        break;
                }
            }
            // A self-closing element has no child content and no matching end tag. Calling Read
            // here would move the reader past this element into its parent's content.
            if(skipRead) {
                return;
            }
            // Each nested element becomes a child object, built by element name through
            // ClassFactory and loaded recursively with the same handle. The loop returns at the
            // first EndElement it meets. Each child's LoadFromXml consumes that child's own end
            // tag, so this EndElement is the one closing this element. Text, comments and
            // whitespace are skipped.
            while(reader.Read()) {
                if(reader.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(reader.NodeType != XmlNodeType.Element) {
                     continue;
                }
                AciBase mo = ClassFactory.CreateObject(reader.Name);
                // The child is added to the list before it is loaded. Its position in the list
                // therefore follows document order even when loading the child throws partway
                // through.
                child.Add(mo);
                mo.LoadFromXml(reader, Acihandle);
            }
        }
        #endregion

        #region AaaPrivilege
        /// <summary>
        /// Privilege required to access this class. It matches the privilege list given in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        #endregion

        #region MoGetMethods
		/// <summary>
		/// Always returns the fixed text "None". It does not look at the object's state.
		/// </summary>
		public string MakePDn() {
			return(string.Format("None"));
		}
        #endregion
    }
}
