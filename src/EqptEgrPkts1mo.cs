using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Read-only model of one monthly egress packet statistics object, with unicast, multicast and
    /// flood counters. It is filled from XML by LoadFromXml and written back by WriteXml. The
    /// server owns every value, so the only way a field changes here is by parsing.
    /// </summary>
    public class EqptEgrPkts1mo : ManagedObject {
    /**
     * <pre>
     * Egress Packets, cold class.
     * </pre>
     * <P>
     * This class is an output only class.
     * Any attempts to modify instances of this class will be rejected by the server.
     */

    private string childAction;
    private ushort cnt;
    private ulong floodAvg;
    private ulong floodBase;
    private ulong floodCum;
    private ulong floodLast;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    private ulong floodTrBase;
    private uint lastCollOffset;
    private string modTs;
    private ulong multicastAvg;
    private ulong multicastBase;
    private ulong multicastCum;
    private ulong multicastLast;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private ulong multicastTrBase;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastAvg;
    private ulong unicastBase;
    private ulong unicastCum;
    private ulong unicastLast;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    private ulong unicastTrBase;

    /// <summary>
    /// This mask covers the low four bits, 15 = 0b1111. MarkDirty stores all of them at once, so
    /// the object counts as dirty for a Dirty write.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// This is the same privilege that Meta declares for the class.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Parameterless form, used when the object is built from XML. No parent is set here.
    /// </summary>
    public EqptEgrPkts1mo() {
    }


    /// <summary>
    /// pMo is dereferenced, so it must not be null. The parent is set first and then this object is
    /// added to the parent's child list, so the parent link exists by the time the parent holds the
    /// child.
    /// </summary>
    public EqptEgrPkts1mo(ManagedObject pMo) {
        SetParentManagedObject(pMo);

        // Register this MO in the parent Mo's child array.
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// This replaces the whole dirty mask rather than OR-ing into it, so any other bits in
    /// dirtyMask0 are cleared.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    /** <summary>
      * This field indicates the action performed if this object were to be submitted as  
      * part of a subtree. "deleteNonPresent" signifies deleting any object   
      * that do not come in the incoming submission. "ignore" makes the subtree   
      * insensitive to any children that are in the submission. "modified" is  
      * the default value which indicates a regular object in the object model. 
      * "deleteAll" signifies that that all children/grand-children etc. will be deleted,   
      * while "create" signifies an operational object that can be specified only once.   
      * </summary>  
      */
    protected internal string ChildAction {
        get { return childAction;  }
    }
    /** <summary>   
      * Number of Counters. 
      * The number of counters that currently exist on this managed object. If this is in a 
      * count state then this will not increment even when a new stat is rolled into a count 
      * that has already reached the max count before we roll over to the 
      * next count object, the next wrap.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ushort Cnt {
        get { return cnt;  }
    }

    /** <summary>   
      * Average value. 
      * The normalized average, total sum if not normalized, for the sampling intervals.   
      *   
      * This attribute is read-only. 
      * </summary>   
      */
    public ulong FloodAvg {
        get { return floodAvg;  }
    }

    /** <summary>   
      * Baseline value. 
      * The baseline counter value for this sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong FloodBase {
        get { return floodBase;  }
    }

    /** <summary>   
      * Cumulative value. 
      * The cumulative counter value for this sampled statistic. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong FloodCum {
        get { return floodCum;  }
    }

    /** <summary>   
      * Periodic most recent value. 
      * The most recent value for this periodically sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong FloodLast {
        get { return floodLast;  }
    }

    /** <summary>   
      * Maximum value. 
      * The maximum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong FloodMax {
        get { return floodMax;  }
    }

    /** <summary>   
      * Minimum value. 
      * The minimum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong FloodMin {
        get { return floodMin;  }
    }

    /** <summary>   
      * Periodic value. 
      * The value based only on the current sampling interval, normalized if configured with 
      * multiple samples.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong FloodPer {
        get { return floodPer;  }
    }

    /** <summary>   
      * Sample rate of change. 
      * The rate of change between the current and last sample. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public double FloodRate {
        get { return floodRate;  }
    }

    /** <summary>   
      * Number of samples. 
      * Total count of samples used for normalization. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ushort FloodSpct {
        get { return floodSpct;  }
    }

    /** <summary>   
      * Threshold crossing state. 
      * Depending upon whether the threshold has been or has not been crossed in the current 
      * sampling interval, one of Below, No Crossing, Normal, minor, major or Recovering state 
      * is assigned.     
      * <p><b>Note:</b> This property is read-only.    
      * <p>The possible constant values are: 
      * <ul><li>unspecified</li>
      * <li>defaultValue</li>
      * <li>periodicCrit - %Ucrossed above the normal threshold on the periodic level.%U</li>
      * <li>periodicHigh - crossed above the normal threshold on the periodic level.</li>
      * <li>periodicLow - %Ucrossed below the normal threshold on the periodic level.%U</li>
      * <li>periodicMajor - crossed above the major threshold on the periodic level.</li>
      * <li>periodicMinor - crossed above the minor threshold on the periodic level.</li>
      * <li>periodicRecovering - %Ushown as a result of a spike followed by a quick drop in value 
      * and subsequent return to normal top value. This only occurs on an absolute threshold.%U</li>
      * <li>periodicWarn - %Ucrossed above the warn threshold on the periodic level.%U</li>
      * <li>cumulativeCrit - %Uback to normal from crossing the absolute threshold at the 
      * cumulative level.%U</li>
      * <li>cumulativeHigh - back to normal from crossing the absolute threshold.</li>
      * <li>cumulativeLow - %Uback to normal from crossing the lower absolute threshold.%U</li>
      * <li>cumulativeMajor - back to normal crossing an absolute threshold from the major state.</li>
      * <li>cumulativeMinor - back to normal crossing an absolute threshold from the minor state.</li>
      * <li>cumulativeRecovering - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal value. This only occurs on an absolute threshold
      * %U</li>
      * <li>cumulativeWarn - %Uback to normal from crossing the absolute threshold from the warn 
      * state.%U</li>
      * <li>trendCrit - %Ucrossed above the normal threshold based on the trendline of the data.%U
      * </li>
      * <li>trendHigh - crossed above the normal threshold based on the trendline of the data.
      * </li>
      * <li>trendLow - %Ucrossed below the normal threshold based on the trendline of the data.
      * %U</li>
      * <li>trendMajor - crossed above the major threshold based on the trendline of the data.
      * </li>
      * <li>trendMinor - crossed above the minor threshold based on the trendline of the data.
      * </li>
      * <li>trendRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal trendline value.%U</li>
      * <li>trendWarn - %Ucrossed above the warning threshold based on the trendline of the data.
      * %U</li>
      * <li>avgCrit - %Ucrossed above the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgHigh - crossed above the normal threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgLow - %Ucrossed below the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMajor - %Ucrossed above the major threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMinor - crossed above the minor threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal average value.%U</li>
      * <li>avgWarn - crossed above the warn threshold based on the average for the sampling 
      * intervals.</li>
      * <li>maxCrit - %Ucrossed above the max absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>maxHigh - crossed above the max absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>maxLow - %Ucrossed a normal lower threshold based on the maximum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go 
      * down.)%U</li>
      * <li>maxMajor - crossed above the major threshold based on max value of a statistic.</li>
      * <li>maxMinor - crossed above the minor threshold based on max value of a statistic.</li>
      * <li>maxRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal max value.%U</li>
      * <li>maxWarn - crossed above the warning threshold based on max value of a statistic.</li>
      * <li>minCrit - %Ucrossed above the min absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>minHigh - crossed above the min absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>minLow - %Ucrossed a normal lower threshold based on the minimum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go down.)
      * %U</li>
      * <li>minMajor - crossed above the major threshold based on min value of a statistic.</li>
      * <li>minMinor - crossed above the minor threshold based on min value of a statistic.</li>
      * <li>minRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal min value.%U</li>
      * <li>minWarn - %Umaintained above the normal threshold based on min value of a statistic.%U
      * </li>
      * <li>lastReadingCrit - %Unormal value read above the normal threshold from the poller.%U
      * </li>
      * <li>lastReadingHigh - normal value read above the normal threshold from the poller.</li>
      * <li>lastReadingLow - %Unormal value read below the normal threshold from the poller.%U</li>
      * <li>lastReadingMajor - normal value read above the major threshold from the poller.</li>
      * <li>lastReadingMinor - normal value read above the minor threshold from the poller.</li>
      * <li>lastReadingRecovering - %Ushown as a result of a spike followed by a quick drop in 
      * value as determined by the poller, and a subsequent return to normal value.%U</li>
      * <li>lastReadingWarn - %Unormal value read above the warn threshold from the poller.%U</li>
      * <li>rateCrit - %Ucrossed above the normal threshold based on the rate of change.%U</li>
      * <li>rateHigh - crossed above the normal threshold based on the rate of change.</li>
      * <li>rateLow - %Ucrossed below the normal threshold based on the rate of change.%U</li>
      * <li>rateMajor - crossed above the major threshold based on the rate of change.</li>
      * <li>rateMinor - crossed above the minor threshold based on the rate of change.</li>
      * <li>rateRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal rate.%U</li>
      * <li>rateWarn - %Umaintained above the normal threshold based on the rate of change.%U</li>
      * </ul>
      * 
      * <p>A bit set composed of the following values: 
      * <ul><li>unspecified(0) - %Ua placeholder value.%U</li>
      * <li>defaultValue(1) - the default value, based on the scope of the managed obect</li>
      * <li>cumulativeWarn(2) - %Uthis counter has crossed the warning threshold on the cumulative 
      * level.%U</li>
      * <li>periodicCrit(4) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>maxLow(8) - %Uthe maximum value for this counter has fallen below the configured 
      * threshold.%U</li>
      * <li>avgMajor(16) - %Uthe average for this counter has crossed the major threshold.%U</li>
      * <li>rateHigh(32) - %Uthe rate of change of the sample statistic has crossed the major 
      * threshold.%U</li>
      * <li>cumulativeRecovering(64) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal cumulative value.%U</li>
      * <li>periodicWarn(128) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>minCrit(256) - %Uthe minimum value for this counter has crossed below the normal 
      * threshold.%U</li>
      * <li>avgLow(512) - %Uthe average for this counter has crossed the low threshold.%U</li>
      * <li>trendMajor(1024) - %Uthe trend of the data has been on the rise.%U</li>
      * <li>periodicRecovering(2048) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to the normal periodic value.%U</li>
      * <li>minWarn(4096) - %Uthe minimum value for this counter has fallen below the configured 
      * warning threshold.%U</li>
      * <li>lastReadingMinor(8192) - %Ushown as the last value for this counter exceeded the minor 
      * threshold.%U</li>
      * <li>maxCrit(16384) - %Uthe maximum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendLow(32768) - %Uthe trend of the data has been on the decline.%U</li>
      * <li>rateMajor(65536) - %Uthe rate of change has been above the major threshold.%U</li>
      * <li>lastReadingRecovering(131072) - %Ushown as the last value for this counter after the 
      * system detected a spike in the data.%U</li>
      * <li>cumulativeMinor(262144) - %Uthe cumulative value for this counter crossed below the 
      * minor threshold.%U</li>
      * <li>minRecovering(524288) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal min value.%U</li>
      * <li>maxWarn(1048576) - %Uthe maximum value for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>avgCrit(2097152) - %Uthe average for this counter has crossed the normal threshold at 
      * the average level.%U</li>
      * <li>rateLow(4194304) - %Uthe rate of change has crossed below the normal threshold.%U</li>
      * <li>cumulativeHigh(8388608) - %Uthe cumulative value for this counter has crossed the 
      * normal threshold at the cumulative level.%U</li>
      * <li>periodicMinor(16777216) - %Uthe configured threshold has been crossed at the periodic 
      * level.%U</li>
      * <li>maxRecovering(33554432) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal max value.%U</li>
      * <li>avgWarn(67108864) - %Uthe average for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>trendCrit(134217728) - %Uthe trend of the data is showing a dangerous level of 
      * change.%U</li>
      * <li>lastReadingHigh(268435456) - %Ushown as the last value read for this counter crossed 
      * the normal threshold.%U</li>
      * <li>periodicHigh(536870912) - %Uthe configured threshold has been crossed on the periodic 
      * level.%U</li>
      * <li>lastReadingMajor(1073741824) - %Ushown as the last value read for this counter crossed 
      * the major threshold.%U</li>
      * <li>minMinor(2147483648) - %Uthe minimum value for this counter has dipped below the minor 
      * threshold.%U</li>
      * <li>avgRecovering(4294967296) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal average value.%U</li>
      * <li>trendWarn(8589934592) - %Uthe trend of the data is showing a warning level of 
      * change.%U</li>
      * <li>rateCrit(17179869184) - %Uthe rate of change has passed above the normal threshold.
      * %U</li>
      * <li>cumulativeMajor(34359738368) - %Uthe cumulative value for this counter crossed the 
      * major threshold.%U</li>
      * <li>minHigh(68719476736) - %Uthe minimum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>maxMinor(137438953472) - %Uthe maximum value for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>trendRecovering(274877906944) - %Ushown as a result of a spike followed by a quick drop 
      * in value and subsequent return to the normal trend value.%U</li>
      * <li>rateWarn(549755813888) - %Uthe rate of change has dropped below the warning threshold.
      * %U</li>
      * <li>lastReadingLow(1099511627776) - %Ushown as the last value read for this counter dipped 
      * below the normal threshold.%U</li>
      * <li>cumulativeLow(2199023255552) - %Uthe cumulative value for this counter has dipped below 
      * the normal threshold.%U</li>
      * <li>periodicMajor(4398046511104) - %Uthe configured threshold has crossed at the periodic 
      * level.%U</li>
      * <li>maxHigh(8796093022208) - %Uthe maximum value for this counter crossed the normal 
      * threshold.%U</li>
      * <li>avgMinor(17592186044416) - %Uthe average for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>rateRecovering(35184372088832) - %Ushown as a result of a spike followed by a quick 
      * drop in value and subsequent return to normal rate.%U</li>
      * <li>lastReadingCrit(70368744177664) - %Ushown as the last value read for this counter 
      * crossed the normal threshold.%U</li>
      * <li>periodicLow(140737488355328) - %Uthe configured threshold has been crossed below the 
      * periodic level.%U</li>
      * <li>minMajor(281474976710656) - %Uthe minimum value for this counter has crossed the major 
      * threshold.%U</li>
      * <li>avgHigh(562949953421312) - %Uthe average for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendMinor(1125899906842624) - %Uthe trend of the data is showing a minor level of 
      * change.%U</li>
      * <li>cumulativeCrit(2251799813685248) - %Uthe cumulative value for this counter crossed 
      * above the normal threshold.%U</li>
      * <li>minLow(4503599627370496) - %Uthe minimum number of bad packets for this counter has 
      * crossed below the configured threshold.%U</li>
      * <li>maxMajor(9007199254740992) - %Uthe maximum number of bad packets for this counter has 
      * crossed the major threshold.%U</li>
      * <li>trendHigh(18014398509481984) - %Uthe trend of the data is showing a dangerous level of 
      * decline.%U</li>
      * <li>lastReadingWarn(36028797018963968) - %Ushown as the last value read for this counter 
      * crossed above the warning threshold.%U</li>
      * <li>rateMinor(72057594037927936) - %Uthe rate of change has crossed above the minor 
      * threshold.%U</li>
      * </ul>
      * 
      * </summary>   
      */
    public string FloodThr {
        get { return floodThr;  }
    }

    /** <summary>   
      * Trend value. 
      * The value of the slope.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public long FloodTr {
        get { return floodTr;  }
    }

    /** <summary>   
      * Trend baseline. 
      * The intercept of the linear regression of the statistics data. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong FloodTrBase {
        get { return floodTrBase;  }
    }

    /** <summary>   
      * Last Reading Time Stamp. 
      * The time stamp of the last collection that occurred relative to the time interval, 
      * based on the reporting time interval. For example, if the reporting period is 5 
      * minutes, and the last reading was 1 minute ago, then the rate of change would have a 
      * zero for the spot value, and the last reading would be too. In this scenario, the 
      * lastCollOffset would appear as 240, indicating that we have a reading of 4 minutes 
      * before the end of the reporting interval. (We're adding a few seconds for processing 
      * slop.) 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public uint LastCollOffset {
        get { return lastCollOffset;  }
    }

    /** <summary>   
      * Modification Time. 
      * The timestamp of the last modification.   
      *   
      * This attribute is read-only. 
      * </summary>   
      */
    public string ModTs {
        get { return modTs;  }
    }

    /** <summary>   
      * Average value. 
      * The normalized average, total sum if not normalized, for the sampling intervals.   
      *   
      * This attribute is read-only. 
      * </summary>   
      */
    public ulong MulticastAvg {
        get { return multicastAvg;  }
    }

    /** <summary>   
      * Baseline value. 
      * The baseline counter value for this sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong MulticastBase {
        get { return multicastBase;  }
    }

    /** <summary>   
      * Cumulative value. 
      * The cumulative counter value for this sampled statistic. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong MulticastCum {
        get { return multicastCum;  }
    }

    /** <summary>   
      * Periodic most recent value. 
      * The most recent value for this periodically sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong MulticastLast {
        get { return multicastLast;  }
    }

    /** <summary>   
      * Maximum value. 
      * The maximum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong MulticastMax {
        get { return multicastMax;  }
    }

    /** <summary>   
      * Minimum value. 
      * The minimum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong MulticastMin {
        get { return multicastMin;  }
    }

    /** <summary>   
      * Periodic value. 
      * The value based only on the current sampling interval, normalized if configured with 
      * multiple samples.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong MulticastPer {
        get { return multicastPer;  }
    }

    /** <summary>   
      * Sample rate of change. 
      * The rate of change between the current and last sample. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public double MulticastRate {
        get { return multicastRate;  }
    }

    /** <summary>   
      * Number of samples. 
      * Total count of samples used for normalization. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ushort MulticastSpct {
        get { return multicastSpct;  }
    }

    /** <summary>   
      * Threshold crossing state. 
      * Depending upon whether the threshold has been or has not been crossed in the current 
      * sampling interval, one of Below, No Crossing, Normal, minor, major or Recovering state 
      * is assigned.     
      * <p><b>Note:</b> This property is read-only.    
      * <p>The possible constant values are: 
      * <ul><li>unspecified</li>
      * <li>defaultValue</li>
      * <li>periodicCrit - %Ucrossed above the normal threshold on the periodic level.%U</li>
      * <li>periodicHigh - crossed above the normal threshold on the periodic level.</li>
      * <li>periodicLow - %Ucrossed below the normal threshold on the periodic level.%U</li>
      * <li>periodicMajor - crossed above the major threshold on the periodic level.</li>
      * <li>periodicMinor - crossed above the minor threshold on the periodic level.</li>
      * <li>periodicRecovering - %Ushown as a result of a spike followed by a quick drop in value 
      * and subsequent return to normal top value. This only occurs on an absolute threshold.%U
      * </li>
      * <li>periodicWarn - %Ucrossed above the warn threshold on the periodic level.%U</li>
      * <li>cumulativeCrit - %Uback to normal from crossing the absolute threshold at the 
      * cumulative level.%U</li>
      * <li>cumulativeHigh - back to normal from crossing the absolute threshold.</li>
      * <li>cumulativeLow - %Uback to normal from crossing the lower absolute threshold.%U</li>
      * <li>cumulativeMajor - back to normal crossing an absolute threshold from the major state.
      * </li>
      * <li>cumulativeMinor - back to normal crossing an absolute threshold from the minor state.
      * </li>
      * <li>cumulativeRecovering - %Ushown as a result of a spike followed by a quick drop in value 
      * and subsequent return to normal value. This only occurs on an absolute threshold
      * %U</li>
      * <li>cumulativeWarn - %Uback to normal from crossing the absolute threshold from the warn 
      * state.%U</li>
      * <li>trendCrit - %Ucrossed above the normal threshold based on the trendline of the data.
      * %U</li>
      * <li>trendHigh - crossed above the normal threshold based on the trendline of the data.
      * </li>
      * <li>trendLow - %Ucrossed below the normal threshold based on the trendline of the data.
      * %U</li>
      * <li>trendMajor - crossed above the major threshold based on the trendline of the data.
      * </li>
      * <li>trendMinor - crossed above the minor threshold based on the trendline of the data.
      * </li>
      * <li>trendRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal trendline value.%U</li>
      * <li>trendWarn - %Ucrossed above the warning threshold based on the trendline of the data.
      * %U</li>
      * <li>avgCrit - %Ucrossed above the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgHigh - crossed above the normal threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgLow - %Ucrossed below the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMajor - %Ucrossed above the major threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMinor - crossed above the minor threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal average value.%U</li>
      * <li>avgWarn - crossed above the warn threshold based on the average for the sampling 
      * intervals.</li>
      * <li>maxCrit - %Ucrossed above the max absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>maxHigh - crossed above the max absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>maxLow - %Ucrossed a normal lower threshold based on the maximum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go 
      * down.)%U</li>
      * <li>maxMajor - crossed above the major threshold based on max value of a statistic.</li>
      * <li>maxMinor - crossed above the minor threshold based on max value of a statistic.</li>
      * <li>maxRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal max value.%U</li>
      * <li>maxWarn - crossed above the warning threshold based on max value of a statistic.</li>
      * <li>minCrit - %Ucrossed above the min absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>minHigh - crossed above the min absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>minLow - %Ucrossed a normal lower threshold based on the minimum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go down.)
      * %U</li>
      * <li>minMajor - crossed above the major threshold based on min value of a statistic.</li>
      * <li>minMinor - crossed above the minor threshold based on min value of a statistic.</li>
      * <li>minRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal min value.%U</li>
      * <li>minWarn - %Umaintained above the normal threshold based on min value of a statistic.%U
      * </li>
      * <li>lastReadingCrit - %Unormal value read above the normal threshold from the poller.%U
      * </li>
      * <li>lastReadingHigh - normal value read above the normal threshold from the poller.</li>
      * <li>lastReadingLow - %Unormal value read below the normal threshold from the poller.%U</li>
      * <li>lastReadingMajor - normal value read above the major threshold from the poller.</li>
      * <li>lastReadingMinor - normal value read above the minor threshold from the poller.</li>
      * <li>lastReadingRecovering - %Ushown as a result of a spike followed by a quick drop in 
      * value as determined by the poller, and a subsequent return to normal value.%U</li>
      * <li>lastReadingWarn - %Unormal value read above the warn threshold from the poller.%U</li>
      * <li>rateCrit - %Ucrossed above the normal threshold based on the rate of change.%U</li>
      * <li>rateHigh - crossed above the normal threshold based on the rate of change.</li>
      * <li>rateLow - %Ucrossed below the normal threshold based on the rate of change.%U</li>
      * <li>rateMajor - crossed above the major threshold based on the rate of change.</li>
      * <li>rateMinor - crossed above the minor threshold based on the rate of change.</li>
      * <li>rateRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal rate.%U</li>
      * <li>rateWarn - %Umaintained above the normal threshold based on the rate of change.%U</li>
      * </ul>
      * 
      * <p>A bit set composed of the following values: 
      * <ul><li>unspecified(0) - %Ua placeholder value.%U</li>
      * <li>defaultValue(1) - the default value, based on the scope of the managed obect</li>
      * <li>cumulativeWarn(2) - %Uthis counter has crossed the warning threshold on the cumulative 
      * level.%U</li>
      * <li>periodicCrit(4) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>maxLow(8) - %Uthe maximum value for this counter has fallen below the configured 
      * threshold.%U</li>
      * <li>avgMajor(16) - %Uthe average for this counter has crossed the major threshold.%U</li>
      * <li>rateHigh(32) - %Uthe rate of change of the sample statistic has crossed the major 
      * threshold.%U</li>
      * <li>cumulativeRecovering(64) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal cumulative value.%U</li>
      * <li>periodicWarn(128) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>minCrit(256) - %Uthe minimum value for this counter has crossed below the normal 
      * threshold.%U</li>
      * <li>avgLow(512) - %Uthe average for this counter has crossed the low threshold.%U</li>
      * <li>trendMajor(1024) - %Uthe trend of the data has been on the rise.%U</li>
      * <li>periodicRecovering(2048) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to the normal periodic value.%U</li>
      * <li>minWarn(4096) - %Uthe minimum value for this counter has fallen below the configured 
      * warning threshold.%U</li>
      * <li>lastReadingMinor(8192) - %Ushown as the last value for this counter exceeded the minor 
      * threshold.%U</li>
      * <li>maxCrit(16384) - %Uthe maximum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendLow(32768) - %Uthe trend of the data has been on the decline.%U</li>
      * <li>rateMajor(65536) - %Uthe rate of change has been above the major threshold.%U</li>
      * <li>lastReadingRecovering(131072) - %Ushown as the last value for this counter after the 
      * system detected a spike in the data.%U</li>
      * <li>cumulativeMinor(262144) - %Uthe cumulative value for this counter crossed below the 
      * minor threshold.%U</li>
      * <li>minRecovering(524288) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal min value.%U</li>
      * <li>maxWarn(1048576) - %Uthe maximum value for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>avgCrit(2097152) - %Uthe average for this counter has crossed the normal threshold at 
      * the average level.%U</li>
      * <li>rateLow(4194304) - %Uthe rate of change has crossed below the normal threshold.%U</li>
      * <li>cumulativeHigh(8388608) - %Uthe cumulative value for this counter has crossed the 
      * normal threshold at the cumulative level.%U</li>
      * <li>periodicMinor(16777216) - %Uthe configured threshold has been crossed at the periodic 
      * level.%U</li>
      * <li>maxRecovering(33554432) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal max value.%U</li>
      * <li>avgWarn(67108864) - %Uthe average for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>trendCrit(134217728) - %Uthe trend of the data is showing a dangerous level of 
      * change.%U</li>
      * <li>lastReadingHigh(268435456) - %Ushown as the last value read for this counter crossed 
      * the normal threshold.%U</li>
      * <li>periodicHigh(536870912) - %Uthe configured threshold has been crossed on the periodic 
      * level.%U</li>
      * <li>lastReadingMajor(1073741824) - %Ushown as the last value read for this counter crossed 
      * the major threshold.%U</li>
      * <li>minMinor(2147483648) - %Uthe minimum value for this counter has dipped below the minor 
      * threshold.%U</li>
      * <li>avgRecovering(4294967296) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal average value.%U</li>
      * <li>trendWarn(8589934592) - %Uthe trend of the data is showing a warning level of 
      * change.%U</li>
      * <li>rateCrit(17179869184) - %Uthe rate of change has passed above the normal threshold.
      * %U</li>
      * <li>cumulativeMajor(34359738368) - %Uthe cumulative value for this counter crossed the 
      * major threshold.%U</li>
      * <li>minHigh(68719476736) - %Uthe minimum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>maxMinor(137438953472) - %Uthe maximum value for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>trendRecovering(274877906944) - %Ushown as a result of a spike followed by a quick drop 
      * in value and subsequent return to the normal trend value.%U</li>
      * <li>rateWarn(549755813888) - %Uthe rate of change has dropped below the warning threshold.
      * %U</li>
      * <li>lastReadingLow(1099511627776) - %Ushown as the last value read for this counter dipped 
      * below the normal threshold.%U</li>
      * <li>cumulativeLow(2199023255552) - %Uthe cumulative value for this counter has dipped below 
      * the normal threshold.%U</li>
      * <li>periodicMajor(4398046511104) - %Uthe configured threshold has crossed at the periodic 
      * level.%U</li>
      * <li>maxHigh(8796093022208) - %Uthe maximum value for this counter crossed the normal 
      * threshold.%U</li>
      * <li>avgMinor(17592186044416) - %Uthe average for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>rateRecovering(35184372088832) - %Ushown as a result of a spike followed by a quick 
      * drop in value and subsequent return to normal rate.%U</li>
      * <li>lastReadingCrit(70368744177664) - %Ushown as the last value read for this counter 
      * crossed the normal threshold.%U</li>
      * <li>periodicLow(140737488355328) - %Uthe configured threshold has been crossed below the 
      * periodic level.%U</li>
      * <li>minMajor(281474976710656) - %Uthe minimum value for this counter has crossed the major 
      * threshold.%U</li>
      * <li>avgHigh(562949953421312) - %Uthe average for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendMinor(1125899906842624) - %Uthe trend of the data is showing a minor level of 
      * change.%U</li>
      * <li>cumulativeCrit(2251799813685248) - %Uthe cumulative value for this counter crossed 
      * above the normal threshold.%U</li>
      * <li>minLow(4503599627370496) - %Uthe minimum number of bad packets for this counter has 
      * crossed below the configured threshold.%U</li>
      * <li>maxMajor(9007199254740992) - %Uthe maximum number of bad packets for this counter has 
      * crossed the major threshold.%U</li>
      * <li>trendHigh(18014398509481984) - %Uthe trend of the data is showing a dangerous level of 
      * decline.%U</li>
      * <li>lastReadingWarn(36028797018963968) - %Ushown as the last value read for this counter 
      * crossed above the warning threshold.%U</li>
      * <li>rateMinor(72057594037927936) - %Uthe rate of change has crossed above the minor 
      * threshold.%U</li>
      * </ul>
      * 
      * </summary>   
      */
    public string MulticastThr {
        get { return multicastThr;  }
    }

    /** <summary>   
      * Trend value. 
      * The value of the slope.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public long MulticastTr {
        get { return multicastTr;  }
    }

    /** <summary>   
      * Trend baseline. 
      * The intercept of the linear regression of the statistics data. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong MulticastTrBase {
        get { return multicastTrBase;  }
    }

    /** <summary>   
      * Reporting interval end. 
      * The end of the reporting interval, based on the reporting time interval.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public string RepIntvEnd {
        get { return repIntvEnd;  }
    }

    /** <summary>   
      * Reporting interval start. 
      * The start of the reporting interval, based on the reporting time interval. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public string RepIntvStart {
        get { return repIntvStart;  }
    }

    /** <summary>   
      * Average value. 
      * The normalized average, total sum if not normalized, for the sampling intervals.   
      *   
      * This attribute is read-only. 
      * </summary>   
      */
    public ulong UnicastAvg {
        get { return unicastAvg;  }
    }

    /** <summary>   
      * Baseline value. 
      * The baseline counter value for this sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong UnicastBase {
        get { return unicastBase;  }
    }

    /** <summary>   
      * Cumulative value. 
      * The cumulative counter value for this sampled statistic. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong UnicastCum {
        get { return unicastCum;  }
    }

    /** <summary>   
      * Periodic most recent value. 
      * The most recent value for this periodically sampled statistic.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong UnicastLast {
        get { return unicastLast;  }
    }

    /** <summary>   
      * Maximum value. 
      * The maximum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong UnicastMax {
        get { return unicastMax;  }
    }

    /** <summary>   
      * Minimum value. 
      * The minimum normalized value, total sum if not normalized, observed since the start up 
      * time of this instance.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong UnicastMin {
        get { return unicastMin;  }
    }

    /** <summary>   
      * Periodic value. 
      * The value based only on the current sampling interval, normalized if configured with 
      * multiple samples.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public ulong UnicastPer {
        get { return unicastPer;  }
    }

    /** <summary>   
      * Sample rate of change. 
      * The rate of change between the current and last sample. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public double UnicastRate {
        get { return unicastRate;  }
    }

    /** <summary>   
      * Number of samples. 
      * Total count of samples used for normalization. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ushort UnicastSpct {
        get { return unicastSpct;  }
    }

    /** <summary>   
      * Threshold crossing state. 
      * Depending upon whether the threshold has been or has not been crossed in the current 
      * sampling interval, one of Below, No Crossing, Normal, minor, major or Recovering state 
      * is assigned.     
      * <p><b>Note:</b> This property is read-only.    
      * <p>The possible constant values are: 
      * <ul><li>unspecified</li>
      * <li>defaultValue</li>
      * <li>periodicCrit - %Ucrossed above the normal threshold on the periodic level.%U</li>
      * <li>periodicHigh - crossed above the normal threshold on the periodic level.</li>
      * <li>periodicLow - %Ucrossed below the normal threshold on the periodic level.%U</li>
      * <li>periodicMajor - crossed above the major threshold on the periodic level.</li>
      * <li>periodicMinor - crossed above the minor threshold on the periodic level.</li>
      * <li>periodicRecovering - %Ushown as a result of a spike followed by a quick drop in value 
      * and subsequent return to normal top value. This only occurs on an absolute threshold.%U
      * </li>
      * <li>periodicWarn - %Ucrossed above the warn threshold on the periodic level.%U</li>
      * <li>cumulativeCrit - %Uback to normal from crossing the absolute threshold at the 
      * cumulative level.%U</li>
      * <li>cumulativeHigh - back to normal from crossing the absolute threshold.</li>
      * <li>cumulativeLow - %Uback to normal from crossing the lower absolute threshold.%U</li>
      * <li>cumulativeMajor - back to normal crossing an absolute threshold from the major state.
      * </li>
      * <li>cumulativeMinor - back to normal crossing an absolute threshold from the minor state.
      * </li>
      * <li>cumulativeRecovering - %Ushown as a result of a spike followed by a quick drop in value 
      * and subsequent return to normal value. This only occurs on an absolute threshold
      * %U</li>
      * <li>cumulativeWarn - %Uback to normal from crossing the absolute threshold from the warn 
      * state.%U</li>
      * <li>trendCrit - %Ucrossed above the normal threshold based on the trendline of the data.
      * %U</li>
      * <li>trendHigh - crossed above the normal threshold based on the trendline of the data.
      * </li>
      * <li>trendLow - %Ucrossed below the normal threshold based on the trendline of the data.
      * %U</li>
      * <li>trendMajor - crossed above the major threshold based on the trendline of the data.
      * </li>
      * <li>trendMinor - crossed above the minor threshold based on the trendline of the data.
      * </li>
      * <li>trendRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal trendline value.%U</li>
      * <li>trendWarn - %Ucrossed above the warning threshold based on the trendline of the data.
      * %U</li>
      * <li>avgCrit - %Ucrossed above the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgHigh - crossed above the normal threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgLow - %Ucrossed below the normal threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMajor - %Ucrossed above the major threshold based on the average for the sampling 
      * intervals.%U</li>
      * <li>avgMinor - crossed above the minor threshold based on the average for the sampling 
      * intervals.</li>
      * <li>avgRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal average value.%U</li>
      * <li>avgWarn - crossed above the warn threshold based on the average for the sampling 
      * intervals.</li>
      * <li>maxCrit - %Ucrossed above the max absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>maxHigh - crossed above the max absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>maxLow - %Ucrossed a normal lower threshold based on the maximum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go 
      * down.)%U</li>
      * <li>maxMajor - crossed above the major threshold based on max value of a statistic.</li>
      * <li>maxMinor - crossed above the minor threshold based on max value of a statistic.</li>
      * <li>maxRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal max value.%U</li>
      * <li>maxWarn - crossed above the warning threshold based on max value of a statistic.</li>
      * <li>minCrit - %Ucrossed above the min absolute threshold based on the cumulative sampling 
      * value.%U</li>
      * <li>minHigh - crossed above the min absolute threshold based on the cumulative sampling 
      * value.</li>
      * <li>minLow - %Ucrossed a normal lower threshold based on the minimum from the cumulative 
      * sampling value. (This is likely only to be used by a rate statistic which can go down.)
      * %U</li>
      * <li>minMajor - crossed above the major threshold based on min value of a statistic.</li>
      * <li>minMinor - crossed above the minor threshold based on min value of a statistic.</li>
      * <li>minRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal min value.%U</li>
      * <li>minWarn - %Umaintained above the normal threshold based on min value of a statistic.%U
      * </li>
      * <li>lastReadingCrit - %Unormal value read above the normal threshold from the poller.%U
      * </li>
      * <li>lastReadingHigh - normal value read above the normal threshold from the poller.</li>
      * <li>lastReadingLow - %Unormal value read below the normal threshold from the poller.%U</li>
      * <li>lastReadingMajor - normal value read above the major threshold from the poller.</li>
      * <li>lastReadingMinor - normal value read above the minor threshold from the poller.</li>
      * <li>lastReadingRecovering - %Ushown as a result of a spike followed by a quick drop in 
      * value as determined by the poller, and a subsequent return to normal value.%U</li>
      * <li>lastReadingWarn - %Unormal value read above the warn threshold from the poller.%U</li>
      * <li>rateCrit - %Ucrossed above the normal threshold based on the rate of change.%U</li>
      * <li>rateHigh - crossed above the normal threshold based on the rate of change.</li>
      * <li>rateLow - %Ucrossed below the normal threshold based on the rate of change.%U</li>
      * <li>rateMajor - crossed above the major threshold based on the rate of change.</li>
      * <li>rateMinor - crossed above the minor threshold based on the rate of change.</li>
      * <li>rateRecovering - %Ushown as a result of a spike followed by a quick drop in value and 
      * subsequent return to normal rate.%U</li>
      * <li>rateWarn - %Umaintained above the normal threshold based on the rate of change.%U</li>
      * </ul>
      * 
      * <p>A bit set composed of the following values: 
      * <ul><li>unspecified(0) - %Ua placeholder value.%U</li>
      * <li>defaultValue(1) - the default value, based on the scope of the managed obect</li>
      * <li>cumulativeWarn(2) - %Uthis counter has crossed the warning threshold on the cumulative 
      * level.%U</li>
      * <li>periodicCrit(4) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>maxLow(8) - %Uthe maximum value for this counter has fallen below the configured 
      * threshold.%U</li>
      * <li>avgMajor(16) - %Uthe average for this counter has crossed the major threshold.%U</li>
      * <li>rateHigh(32) - %Uthe rate of change of the sample statistic has crossed the major 
      * threshold.%U</li>
      * <li>cumulativeRecovering(64) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal cumulative value.%U</li>
      * <li>periodicWarn(128) - %Uthe configured threshold has been crossed on the periodic level.
      * %U</li>
      * <li>minCrit(256) - %Uthe minimum value for this counter has crossed below the normal 
      * threshold.%U</li>
      * <li>avgLow(512) - %Uthe average for this counter has crossed the low threshold.%U</li>
      * <li>trendMajor(1024) - %Uthe trend of the data has been on the rise.%U</li>
      * <li>periodicRecovering(2048) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to the normal periodic value.%U</li>
      * <li>minWarn(4096) - %Uthe minimum value for this counter has fallen below the configured 
      * warning threshold.%U</li>
      * <li>lastReadingMinor(8192) - %Ushown as the last value for this counter exceeded the minor 
      * threshold.%U</li>
      * <li>maxCrit(16384) - %Uthe maximum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendLow(32768) - %Uthe trend of the data has been on the decline.%U</li>
      * <li>rateMajor(65536) - %Uthe rate of change has been above the major threshold.%U</li>
      * <li>lastReadingRecovering(131072) - %Ushown as the last value for this counter after the 
      * system detected a spike in the data.%U</li>
      * <li>cumulativeMinor(262144) - %Uthe cumulative value for this counter crossed below the 
      * minor threshold.%U</li>
      * <li>minRecovering(524288) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal min value.%U</li>
      * <li>maxWarn(1048576) - %Uthe maximum value for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>avgCrit(2097152) - %Uthe average for this counter has crossed the normal threshold at 
      * the average level.%U</li>
      * <li>rateLow(4194304) - %Uthe rate of change has crossed below the normal threshold.%U</li>
      * <li>cumulativeHigh(8388608) - %Uthe cumulative value for this counter has crossed the 
      * normal threshold at the cumulative level.%U</li>
      * <li>periodicMinor(16777216) - %Uthe configured threshold has been crossed at the periodic 
      * level.%U</li>
      * <li>maxRecovering(33554432) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal max value.%U</li>
      * <li>avgWarn(67108864) - %Uthe average for this counter has crossed the warning 
      * threshold.%U</li>
      * <li>trendCrit(134217728) - %Uthe trend of the data is showing a dangerous level of 
      * change.%U</li>
      * <li>lastReadingHigh(268435456) - %Ushown as the last value read for this counter crossed 
      * the normal threshold.%U</li>
      * <li>periodicHigh(536870912) - %Uthe configured threshold has been crossed on the periodic 
      * level.%U</li>
      * <li>lastReadingMajor(1073741824) - %Ushown as the last value read for this counter crossed 
      * the major threshold.%U</li>
      * <li>minMinor(2147483648) - %Uthe minimum value for this counter has dipped below the minor 
      * threshold.%U</li>
      * <li>avgRecovering(4294967296) - %Ushown as a result of a spike followed by a quick drop in 
      * value and subsequent return to normal average value.%U</li>
      * <li>trendWarn(8589934592) - %Uthe trend of the data is showing a warning level of 
      * change.%U</li>
      * <li>rateCrit(17179869184) - %Uthe rate of change has passed above the normal threshold.
      * %U</li>
      * <li>cumulativeMajor(34359738368) - %Uthe cumulative value for this counter crossed the 
      * major threshold.%U</li>
      * <li>minHigh(68719476736) - %Uthe minimum value for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>maxMinor(137438953472) - %Uthe maximum value for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>trendRecovering(274877906944) - %Ushown as a result of a spike followed by a quick drop 
      * in value and subsequent return to the normal trend value.%U</li>
      * <li>rateWarn(549755813888) - %Uthe rate of change has dropped below the warning threshold.
      * %U</li>
      * <li>lastReadingLow(1099511627776) - %Ushown as the last value read for this counter dipped 
      * below the normal threshold.%U</li>
      * <li>cumulativeLow(2199023255552) - %Uthe cumulative value for this counter has dipped below 
      * the normal threshold.%U</li>
      * <li>periodicMajor(4398046511104) - %Uthe configured threshold has crossed at the periodic 
      * level.%U</li>
      * <li>maxHigh(8796093022208) - %Uthe maximum value for this counter crossed the normal 
      * threshold.%U</li>
      * <li>avgMinor(17592186044416) - %Uthe average for this counter has crossed the minor 
      * threshold.%U</li>
      * <li>rateRecovering(35184372088832) - %Ushown as a result of a spike followed by a quick 
      * drop in value and subsequent return to normal rate.%U</li>
      * <li>lastReadingCrit(70368744177664) - %Ushown as the last value read for this counter 
      * crossed the normal threshold.%U</li>
      * <li>periodicLow(140737488355328) - %Uthe configured threshold has been crossed below the 
      * periodic level.%U</li>
      * <li>minMajor(281474976710656) - %Uthe minimum value for this counter has crossed the major 
      * threshold.%U</li>
      * <li>avgHigh(562949953421312) - %Uthe average for this counter has crossed the normal 
      * threshold.%U</li>
      * <li>trendMinor(1125899906842624) - %Uthe trend of the data is showing a minor level of 
      * change.%U</li>
      * <li>cumulativeCrit(2251799813685248) - %Uthe cumulative value for this counter crossed 
      * above the normal threshold.%U</li>
      * <li>minLow(4503599627370496) - %Uthe minimum number of bad packets for this counter has 
      * crossed below the configured threshold.%U</li>
      * <li>maxMajor(9007199254740992) - %Uthe maximum number of bad packets for this counter has 
      * crossed the major threshold.%U</li>
      * <li>trendHigh(18014398509481984) - %Uthe trend of the data is showing a dangerous level of 
      * decline.%U</li>
      * <li>lastReadingWarn(36028797018963968) - %Ushown as the last value read for this counter 
      * crossed above the warning threshold.%U</li>
      * <li>rateMinor(72057594037927936) - %Uthe rate of change has crossed above the minor 
      * threshold.%U</li>
      * </ul>
      * 
      * </summary>   
      */
    public string UnicastThr {
        get { return unicastThr;  }
    }

    /** <summary>   
      * Trend value. 
      * The value of the slope.     
      * <p><b>Note:</b> This property is read-only.    
      * </summary>   
      */
    public long UnicastTr {
        get { return unicastTr;  }
    }

    /** <summary>   
      * Trend baseline. 
      * The intercept of the linear regression of the statistics data. 
      * <p><b>Note:</b> This property is read-only.     
      * </summary>   
      */
    public ulong UnicastTrBase {
        get { return unicastTrBase;  }
    }


    /// <summary>
    /// mo must be an AciBase. Any other ManagedObject throws InvalidCastException from the cast
    /// before anything is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // "eqptEgrPkts1mo" is the element name this class reads and writes. It matches the second
        // name in Meta below.
        WriteXml(w, "eqptEgrPkts1mo", option);
    }


    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under the Dirty option an unchanged object writes nothing at all, not even its element.
        // A dirty one writes only the element and its children, because every attribute below is
        // written only under the All option.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
            return;
        }

        // Every attribute must be written between this start tag and the first child element,
        // because XmlWriter does not allow attributes after child content.
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All) {
            // A null string field is passed to WriteAttributeString as it is. The same applies to
            // every string attribute below.
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All) {
            // XmlConvert writes numbers culture-independently, so the text parses back with the
            // matching XmlConvert.To call in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodThr", floodThr);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastThr", multicastThr);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }

        if (option == WriteXmlOption.All) {
            // An empty or null rn is derived from dn by dropping everything up to and including
            // the last slash. For example, "a/b/c" is written as "c". If both are empty, rn is
            // written as it is.
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastThr", unicastThr);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
        }

        // Children come after all attributes, for the same XmlWriter ordering rule, and they
        // receive the same option so dirty filtering applies down the tree.
        childWriteXml(w, option);

        w.WriteEndElement();
    }


    /// <summary>
    /// Attributes are applied in document order. An attribute that appears twice ends with its last
    /// value, and an attribute that is absent leaves its field unchanged.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // This must be read before the attribute loop. Once MoveToNextAttribute has moved the
        // reader onto an attribute, IsEmptyElement no longer describes the element.
        bool isEmptyElem = r.IsEmptyElement;
        // The handle is stored before any parsing. The same handle is passed on to every child
        // loaded below.
        SetHandle(Acihandle);

        #region Load Attributes
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // ToUInt16 throws on values above 65535 or below 0. The catch below then
                        // sends the text to xtraProperty instead of this field.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "floodAvg":
                        floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodBase":
                        floodBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodLast":
                        floodLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        floodThr = r.Value;
                        break;
                    case "floodTr":
                        // Trend slopes are signed, so negative text such as "-12" is accepted
                        // here, unlike the unsigned counters.
                        floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodTrBase":
                        floodTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "multicastAvg":
                        multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastBase":
                        multicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastLast":
                        multicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "multicastTrBase":
                        multicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // This depends on "dn" coming before "rn" in the element's attributes. If
                        // "rn" comes first, dn is still unset, so an empty rn stays empty. When
                        // the fallback applies, the pattern strips everything through the last
                        // slash: a dn of "a/b/c" gives an rn of "c".
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "unicastAvg":
                        unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        unicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // Attributes this class does not model are not dropped. They are kept by
                        // capitalised name so callers can still read them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // A value that fails to convert, such as a non-numeric string or "70000" for a
                // ushort field, leaves the field at its previous value. The raw text is kept in
                // xtraProperty under the capitalised attribute name, so loading never stops on a
                // bad attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        #endregion

        // A self-closing element has no children or end tag to consume, so loading stops here with
        // the reader still positioned on its last attribute.
        if (isEmptyElem) return;

        #region Load Children
        // Each child's LoadFromXml consumes its own subtree through its end tag. The first
        // EndElement seen at this level is therefore this element's own closing tag. Text,
        // comments and whitespace between children are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // The child type is chosen by element name. The child is added to the list before it
            // is loaded, so it stays in the list even if its own load throws.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
        #endregion
    }


    /// <summary>
    /// This always returns the literal text "None", whatever this object's dn or rn holds.
    /// </summary>
    public string MakePDn() {
            return String.Format("None");
        }

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// dn is limited to a length between 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts a comma-separated list of threshold state names, up to 57 names each followed by a
    /// comma, then at most one more. Example: "avgMajor,rateHigh". Because the final group is
    /// optional, an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Timestamp in the form yyyy-MM-ddTHH:mm:ss, with optional .fff milliseconds and an optional
    /// +hh:mm offset. Example: "2000-01-31T23:59:59.123+00:00". The words "defaultValue" and
    /// "never" are also accepted in place of a timestamp.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Same threshold state list pattern as FloodThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but without the named word values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but without the named word values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// rn has the same 0 to 256 length bounds as dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
    /// modified and deleted, joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Same threshold state list pattern as FloodThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

    /// <summary>
    /// This is the class-level metadata: output only, "admin" privilege, and the property metadata
    /// list that drives validation. A property missing from this list gets no metadata-based
    /// validation.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1mo", "eqptEgrPkts1mo", "CDeqptEgrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

    }
}
