using System;
using System.Xml;
using System.Linq;



namespace Calranex.Aci {
///<summary>
///Represents an output byte and packet statistics summary over 1year section that is associated with a finite collection interval
///An internal counter is used to derive the amount of output bytes per second and rate to get to the cumulative count. The rate as a 5 minute average is also collected.
///</summary>
[Serializable]
public class EqptEgrPkts1year: ManagedObject {
    // The private fields below are only assigned in LoadFromXml. The class has no setters, so an
    // object built in code keeps default values until it is loaded.
    private string childAction;
    // This holds the aggregated report count as a 16-bit value, 0 to 65535.
    private ushort cnt;
    private ulong floodAvg;
    private ulong floodBase;
    private ulong floodCum;
    private ulong floodLast;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    // The Rate fields are double, not integers, so a fractional rate such as 12.75 is kept as is.
    private double floodRate;
    private ushort floodSpct;
    // The Thr fields hold a comma-separated list of threshold names in text form, not a numeric
    // bit mask.
    private string floodThr;
    // The Tr fields are the only signed counters, so they are the only ones that can hold a
    // negative trend.
    private long floodTr;
    private ulong floodTrBase;
    // This is the offset into the cyclic sample array. It stays at zero until a value is loaded.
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
    // This mask has the lowest four bits set and is what MarkDirty assigns to dirtyMask0.
    private const uint FLD_MASK0 = 15u;

    // This creates an unattached object with every field at its default. LoadFromXml is what fills
    // it in.
    public EqptEgrPkts1year()
        : base() {
    }
    // The parent is recorded first and then told about this object, so by the time the parent
    // holds it, its parent link is already set. pMo must not be null, because it is dereferenced
    // here.
    public EqptEgrPkts1year(ManagedObject pMo)
        : base() {
        // This is set before the AddManagedObject call so any code run by the parent during the
        // add can already see this object's parent.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // This sets the first four dirty bits (15 is binary 1111) in one step, replacing any
        // earlier mask rather than adding to it. IsDirty then reports true, so a Dirty-mode write
        // no longer skips the object.
        dirtyMask0 = FLD_MASK0;
    }

    ///<summary>
    ///Gets the current child action.	
    ///</summary>
    /// <value>
    /// The current child action of type string
    /// </value>
    protected internal string ChildAction {
        // This getter is protected internal and is not visible to callers outside the assembly.
        // The value is still written to XML by WriteXml.
        get {
            return childAction;
        }
    }


    ///<summary>
    ///Gets the count of reports that have been aggregate.	
    ///</summary>
    /// <value>
    /// The Cnt of type ushort.
    /// </value>
    public ushort Cnt {
        get {
            return cnt;
        }
    }

    ///<summary>
    ///Gets the average collected floodLast value	
    ///</summary>
    /// <value>
    /// The FloodAvg of type ulong.
    /// </value>
    public ulong FloodAvg {
        get {
            return floodAvg;
        }
    }

    ///<summary>
    ///Gets the floodLast value at start of sample	
    ///</summary>
    /// <value>
    /// The FloodBase of type ulong.
    /// </value>
    public ulong FloodBase {
        get {
            return floodBase;
        }
    }

    ///<summary>
    ///Gets the accumulated value since first collection	
    ///</summary>
    /// <value>
    /// The FloodCum of type ulong.
    /// </value>
    public ulong FloodCum {
        get {
            return floodCum;
        }
    }

    ///<summary>
    ///Gets the last collected floodLast value at end of sampling	
    ///</summary>
    /// <value>
    /// The FloodLast of type ulong.
    /// </value>
    public ulong FloodLast {
        get {
            return floodLast;
        }
    }

    ///<summary>
    ///Gets the maximum value during the sampling interval
    ///</summary>
    /// <value>
    /// The FloodMax of type ulong.
    /// </value>
    public ulong FloodMax {
        get {
            return floodMax;
        }
    }

    ///<summary>
    ///Gets the minimum value during the sampling interval
    ///</summary>
    /// <value>
    /// The FloodMin of type ulong.
    /// </value>
    public ulong FloodMin {
        get {
            return floodMin;
        }
    }

    ///<summary>
    ///Gets the periodic value during the sampling interval	
    ///</summary>
    /// <value>
    /// The FloodPer of type ulong.
    /// </value>
    public ulong FloodPer {
        get {
            return floodPer;
        }
    }

    ///<summary>
    ///Gets the moving average of rate in bytes per second	
    ///</summary>
    /// <value>
    /// The FloodRate of type double.
    /// </value>
    public double FloodRate {
        get {
            return floodRate;
        }
    }

    ///<summary>
    ///Gets the percentile value of the floodLast value
    ///</summary>
    /// <value>
    /// The FloodSpct of type ushort.
    /// </value>
    public ushort FloodSpct {
        get {
            return floodSpct;
        }
    }

    ///<summary>
    ///Gets the threshold value for the highest severity condition in the flood state
    ///Bit 0 is set if threshold is configured for cumulativeWarn	
    ///Bit 1 is set if threshold is configured for periodicCrit
    ///Bit 2 is set if threshold is configured for maxLow
    ///Bit 3 is set if threshold is configured for avgMajor
    ///Bit 4 is set if threshold is configured for rateHigh
    ///Bit 5 is set if threshold is configured for cumulativeRecovering
    ///Bit 6 is set if threshold is configured for periodicWarn
    ///Bit 7 is set if threshold is configured for minCrit
    ///Bit 8 is set if threshold is configured for avgLow
    ///Bit 9 is set if threshold is configured for trendMajor
    ///Bit 10 is set if threshold is configured for periodicRecovering
    ///Bit 11 is set if threshold is configured for minWarn
    ///Bit 12 is set if threshold is configured for lastReadingMinor
    ///Bit 13 is set if threshold is configured for maxCrit
    ///Bit 14 is set if threshold is configured for trendLow
    ///Bit 15 is set if threshold is configured for rateMajor
    ///Bit 16 is set if threshold is configured for lastReadingRecovering
    ///Bit 17 is set if threshold is configured for cumulativeMinor
    ///Bit 18 is set if threshold is configured for minRecovering
    ///Bit 19 is set if threshold is configured for maxWarn
    ///Bit 20 is set if threshold is configured for avgCrit
    ///Bit 21 is set if threshold is configured for rateLow
    ///Bit 22 is set if threshold is configured for cumulativeHigh
    ///Bit 23 is set if threshold is configured for periodicMinor
    ///Bit 24 is set if threshold is configured for maxRecovering
    ///Bit 25 is set if threshold is configured for avgWarn
    ///Bit 26 is set if threshold is configured for trendCrit
    ///Bit 27 is set if threshold is configured for lastReadingHigh
    ///Bit 28 is set if threshold is configured for periodicHigh
    ///Bit 29 is set if threshold is configured for lastReadingMajor
    ///Bit 30 is set if threshold is configured for minMinor
    ///Bit 31 is set if threshold is configured for avgRecovering
    ///Bit 32 is set if threshold is configured for trendWarn
    ///Bit 33 is set if threshold is configured for rateCrit
    ///Bit 34 is set if threshold is configured for cumulativeMajor
    ///Bit 35 is set if threshold is configured for minHigh
    ///Bit 36 is set if threshold is configured for maxMinor
    ///Bit 37 is set if threshold is configured for trendRecovering
    ///Bit 38 is set if threshold is configured for rateWarn
    ///Bit 39 is set if threshold is configured for lastReadingLow
    ///Bit 40 is set if threshold is configured for cumulativeLow
    ///Bit 41 is set if threshold is configured for periodicMajor
    ///Bit 42 is set if threshold is configured for maxHigh
    ///Bit 43 is set if threshold is configured for avgMinor
    ///Bit 44 is set if threshold is configured for rateRecovering
    ///Bit 45 is set if threshold is configured for lastReadingCrit
    ///Bit 46 is set if threshold is configured for periodicLow
    ///Bit 47 is set if threshold is configured for minMajor
    ///Bit 48 is set if threshold is configured for avgHigh
    ///Bit 49 is set if threshold is configured for trendMinor
    ///Bit 50 is set if threshold is configured for cumulativeCrit
    ///Bit 51 is set if threshold is configured for minLow
    ///Bit 52 is set if threshold is configured for maxMajor
    ///Bit 53 is set if threshold is configured for trendHigh
    ///Bit 54 is set if threshold is configured for lastReadingWarn
    ///Bit 55 is set if threshold is configured for rateMinor	
    ///</summary>
    /// <value>
    /// The FloodThr of type string.
    /// </value>
    public string FloodThr {
        get {
            // The text may list several condition names joined by commas, up to 58 names as
            // allowed by the FloodThrMeta pattern. It is null if the attribute was absent.
            return floodThr;
        }
    }

    ///<summary>
    ///Gets the six-bit value of the trend of collected packets flooded	
    ///</summary>
    /// <value>
    /// The FloodTr of type long.
    /// </value>
    public long FloodTr {
        get {
            // Although described as a six-bit value, it is stored and parsed as a full signed
            // 64-bit number.
            return floodTr;
        }
    }

    ///<summary>
    ///Gets the accumulated value of the starting time
    ///</summary>
    /// <value>
    /// The FloodTrBase of type ulong.
    /// </value>
    public ulong FloodTrBase {
        get {
            return floodTrBase;
        }
    }

    ///<summary>
    ///Controls the offset where the next sample will be collected in the cyclical array, should be cleared to 0 when starting over
    ///</summary>
    /// <value>
    /// The LastCollOffset of type uint.
    /// </value>
    public uint LastCollOffset {
        get {
            // Zero means the next sample goes at the start of the cyclic array.
            return lastCollOffset;
        }
    }

    ///<summary>
    ///Gets the modification time (readOnly)	
    ///</summary>
    /// <value>
    /// The ModTs of type string.
    /// </value>
    public string ModTs {
        get {
            // The text is kept as received, for example "2020-01-31T23:59:59.000+00:00". It is not
            // parsed into a DateTime.
            return modTs;
        }
    }

    ///<summary>
    ///Gets the average collected multicastLast value	
    ///</summary>
    /// <value>
    /// The MulticastAvg of type ulong.
    /// </value>
    public ulong MulticastAvg {
        get {
            return multicastAvg;
        }
    }

    ///<summary>
    ///Gets the multicastLast value at start of sample	
    ///</summary>
    /// <value>
    /// The MulticastBase of type ulong.
    /// </value>
    public ulong MulticastBase {
        get {
            return multicastBase;
        }
    }

    ///<summary>
    ///Gets the accumulated value since first collection	
    ///</summary>
    /// <value>
    /// The MulticastCum of type ulong.
    /// </value>
    public ulong MulticastCum {
        get {
            return multicastCum;
        }
    }

    ///<summary>
    ///Gets the last collected multicastLast value at end of sampling	
    ///</summary>
    /// <value>
    /// The MulticastLast of type ulong.
    /// </value>
    public ulong MulticastLast {
        get {
            return multicastLast;
        }
    }

    ///<summary>
    ///Gets the maximum value during the sampling interval
    ///</summary>
    /// <value>
    /// The MulticastMax of type ulong.
    /// </value>
    public ulong MulticastMax {
        get {
            return multicastMax;
        }
    }

    ///<summary>
    ///Gets the minimum value during the sampling interval
    ///</summary>
    /// <value>
    /// The MulticastMin of type ulong.
    /// </value>
    public ulong MulticastMin {
        get {
            return multicastMin;
        }
    }

    ///<summary>
    ///Gets the periodic value during the sampling interval
    ///</summary>
    /// <value>
    /// The MulticastPer of type ulong.
    /// </value>
    public ulong MulticastPer {
        get {
            return multicastPer;
        }
    }

    ///<summary>
    ///Gets the moving average of rate in bytes per second	
    ///</summary>
    /// <value>
    /// The MulticastRate of type double.
    /// </value>
    public double MulticastRate {
        get {
            return multicastRate;
        }
    }

    ///<summary>
    ///Gets the percentile value of the multicastLast value
    ///</summary>
    /// <value>
    /// The MulticastSpct of type ushort.
    /// </value>
    public ushort MulticastSpct {
        get {
            return multicastSpct;
        }
    }

    ///<summary>
    ///Gets the threshold value for the highest severity condition in the multicast state
    ///Bit 0 is set if threshold is configured for cumulativeWarn	
    ///Bit 1 is set if threshold is configured for periodicCrit
    ///Bit 2 is set if threshold is configured for maxLow
    ///Bit 3 is set if threshold is configured for avgMajor
    ///Bit 4 is set if threshold is configured for rateHigh
    ///Bit 5 is set if threshold is configured for cumulativeRecovering
    ///Bit 6 is set if threshold is configured for periodicWarn
    ///Bit 7 is set if threshold is configured for minCrit
    ///Bit 8 is set if threshold is configured for avgLow
    ///Bit 9 is set if threshold is configured for trendMajor
    ///Bit 10 is set if threshold is configured for periodicRecovering
    ///Bit 11 is set if threshold is configured for minWarn
    ///Bit 12 is set if threshold is configured for lastReadingMinor
    ///Bit 13 is set if threshold is configured for maxCrit
    ///Bit 14 is set if threshold is configured for trendLow
    ///Bit 15 is set if threshold is configured for rateMajor
    ///Bit 16 is set if threshold is configured for lastReadingRecovering
    ///Bit 17 is set if threshold is configured for cumulativeMinor
    ///Bit 18 is set if threshold is configured for minRecovering
    ///Bit 19 is set if threshold is configured for maxWarn
    ///Bit 20 is set if threshold is configured for avgCrit
    ///Bit 21 is set if threshold is configured for rateLow
    ///Bit 22 is set if threshold is configured for cumulativeHigh
    ///Bit 23 is set if threshold is configured for periodicMinor
    ///Bit 24 is set if threshold is configured for maxRecovering
    ///Bit 25 is set if threshold is configured for avgWarn
    ///Bit 26 is set if threshold is configured for trendCrit
    ///Bit 27 is set if threshold is configured for lastReadingHigh
    ///Bit 28 is set if threshold is configured for periodicHigh
    ///Bit 29 is set if threshold is configured for lastReadingMajor
    ///Bit 30 is set if threshold is configured for minMinor
    ///Bit 31 is set if threshold is configured for avgRecovering
    ///Bit 32 is set if threshold is configured for trendWarn
    ///Bit 33 is set if threshold is configured for rateCrit
    ///Bit 34 is set if threshold is configured for cumulativeMajor
    ///Bit 35 is set if threshold is configured for minHigh
    ///Bit 36 is set if threshold is configured for maxMinor
    ///Bit 37 is set if threshold is configured for trendRecovering
    ///Bit 38 is set if threshold is configured for rateWarn
    ///Bit 39 is set if threshold is configured for lastReadingLow
    ///Bit 40 is set if threshold is configured for cumulativeLow
    ///Bit 41 is set if threshold is configured for periodicMajor
    ///Bit 42 is set if threshold is configured for maxHigh
    ///Bit 43 is set if threshold is configured for avgMinor
    ///Bit 44 is set if threshold is configured for rateRecovering
    ///Bit 45 is set if threshold is configured for lastReadingCrit
    ///Bit 46 is set if threshold is configured for periodicLow
    ///Bit 47 is set if threshold is configured for minMajor
    ///Bit 48 is set if threshold is configured for avgHigh
    ///Bit 49 is set if threshold is configured for trendMinor
    ///Bit 50 is set if threshold is configured for cumulativeCrit
    ///Bit 51 is set if threshold is configured for minLow
    ///Bit 52 is set if threshold is configured for maxMajor
    ///Bit 53 is set if threshold is configured for trendHigh
    ///Bit 54 is set if threshold is configured for lastReadingWarn
    ///Bit 55 is set if threshold is configured for rateMinor	
    ///</summary>
    /// <value>
    /// The MulticastThr of type string.
    /// </value>
    public string MulticastThr {
        get {
            return multicastThr;
        }
    }

    ///<summary>
    ///Gets the six-bit value of the trend of collected packets multicasted
    ///</summary>
    /// <value>
    /// The MulticastTr of type long.
    /// </value>
    public long MulticastTr {
        get {
            return multicastTr;
        }
    }

    ///<summary>
    ///Gets the accumulated value of the starting time
    ///</summary>
    /// <value>
    /// The MulticastTrBase of type ulong.
    /// </value>
    public ulong MulticastTrBase {
        get {
            return multicastTrBase;
        }
    }

    ///<summary>
    ///Gets the end time
    ///</summary>
    /// <value>
    /// The RepIntvEnd of type string.
    /// </value>
    public string RepIntvEnd {
        get {
            // This holds the end of the reporting interval as raw text in the timestamp form of
            // RepIntvEndMeta. It is null until loaded.
            return repIntvEnd;
        }
    }

    ///<summary>
    ///Gets the start time
    ///</summary>
    /// <value>
    /// The RepIntvStart of type string.
    /// </value>
    public string RepIntvStart {
        get {
            // This holds the start of the reporting interval as raw text. It is null until loaded.
            return repIntvStart;
        }
    }

    ///<summary>
    ///Gets the average collected unicastLast value	
    ///</summary>
    /// <value>
    /// The UnicastAvg of type ulong.
    /// </value>
    public ulong UnicastAvg {
        get {
            return unicastAvg;
        }
    }

    ///<summary>
    ///Gets the unicastLast value at start of sampling	
    ///</summary>
    /// <value>
    /// The UnicastBase of type ulong.
    /// </value>
    public ulong UnicastBase {
        get {
            return unicastBase;
        }
    }

    ///<summary>
    ///Gets the accumulated value since the first collection
    ///</summary>
    /// <value>
    /// The UnicastCum of type ulong.
    /// </value>
    public ulong UnicastCum {
        get {
            return unicastCum;
        }
    }

    ///<summary>
    ///Gets the last collected unicastLast value at end of sampling	
    ///</summary>
    /// <value>
    /// The UnicastLast of type ulong.
    /// </value>
    public ulong UnicastLast {
        get {
            return unicastLast;
        }
    }

    ///<summary>
    ///Gets the maximum value during the sampling interval
    ///</summary>
    /// <value>
    /// The UnicastMax of type ulong.
    /// </value>
    public ulong UnicastMax {
        get {
            return unicastMax;
        }
    }

    ///<summary>
    ///Gets the minimum value during the sampling interval
    ///</summary>
    /// <value>
    /// The UnicastMin of type ulong.
    /// </value>
    public ulong UnicastMin {
        get {
            return unicastMin;
        }
    }

    ///<summary>
    ///Gets the periodic value during the sampling interval
    ///</summary>
    /// <value>
    /// The UnicastPer of type ulong.
    /// </value>
    public ulong UnicastPer {
        get {
            return unicastPer;
        }
    }

    ///<summary>
    ///Gets the moving average of rate in bytes per second	
    ///</summary>
    /// <value>
    /// The UnicastRate of type double.
    /// </value>
    public double UnicastRate {
        get {
            return unicastRate;
        }
    }

    ///<summary>
    ///Gets the percentile value of the unicastLast value
    ///</summary>
    /// <value>
    /// The UnicastSpct of type ushort.
    /// </value>
    public ushort UnicastSpct {
        get {
            return unicastSpct;
        }
    }

    ///<summary>
    ///Gets the threshold value for the highest severity condition in the unicast state
    ///Bit 0 is set if threshold is configured for cumulativeWarn	
    ///Bit 1 is set if threshold is configured for periodicCrit
    ///Bit 2 is set if threshold is configured for maxLow
    ///Bit 3 is set if threshold is configured for avgMajor
    ///Bit 4 is set if threshold is configured for rateHigh
    ///Bit 5 is set if threshold is configured for cumulativeRecovering
    ///Bit 6 is set if threshold is configured for periodicWarn
    ///Bit 7 is set if threshold is configured for minCrit
    ///Bit 8 is set if threshold is configured for avgLow
    ///Bit 9 is set if threshold is configured for trendMajor
    ///Bit 10 is set if threshold is configured for periodicRecovering
    ///Bit 11 is set if threshold is configured for minWarn
    ///Bit 12 is set if threshold is configured for lastReadingMinor
    ///Bit 13 is set if threshold is configured for maxCrit
    ///Bit 14 is set if threshold is configured for trendLow
    ///Bit 15 is set if threshold is configured for rateMajor
    ///Bit 16 is set if threshold is configured for lastReadingRecovering
    ///Bit 17 is set if threshold is configured for cumulativeMinor
    ///Bit 18 is set if threshold is configured for minRecovering
    ///Bit 19 is set if threshold is configured for maxWarn
    ///Bit 20 is set if threshold is configured for avgCrit
    ///Bit 21 is set if threshold is configured for rateLow
    ///Bit 22 is set if threshold is configured for cumulativeHigh
    ///Bit 23 is set if threshold is configured for periodicMinor
    ///Bit 24 is set if threshold is configured for maxRecovering
    ///Bit 25 is set if threshold is configured for avgWarn
    ///Bit 26 is set if threshold is configured for trendCrit
    ///Bit 27 is set if threshold is configured for lastReadingHigh
    ///Bit 28 is set if threshold is configured for periodicHigh
    ///Bit 29 is set if threshold is configured for lastReadingMajor
    ///Bit 30 is set if threshold is configured for minMinor
    ///Bit 31 is set if threshold is configured for avgRecovering
    ///Bit 32 is set if threshold is configured for trendWarn
    ///Bit 33 is set if threshold is configured for rateCrit
    ///Bit 34 is set if threshold is configured for cumulativeMajor
    ///Bit 35 is set if threshold is configured for minHigh
    ///Bit 36 is set if threshold is configured for maxMinor
    ///Bit 37 is set if threshold is configured for trendRecovering
    ///Bit 38 is set if threshold is configured for rateWarn
    ///Bit 39 is set if threshold is configured for lastReadingLow
    ///Bit 40 is set if threshold is configured for cumulativeLow
    ///Bit 41 is set if threshold is configured for periodicMajor
    ///Bit 42 is set if threshold is configured for maxHigh
    ///Bit 43 is set if threshold is configured for avgMinor
    ///Bit 44 is set if threshold is configured for rateRecovering
    ///Bit 45 is set if threshold is configured for lastReadingCrit
    ///Bit 46 is set if threshold is configured for periodicLow
    ///Bit 47 is set if threshold is configured for minMajor
    ///Bit 48 is set if threshold is configured for avgHigh
    ///Bit 49 is set if threshold is configured for trendMinor
    ///Bit 50 is set if threshold is configured for cumulativeCrit
    ///Bit 51 is set if threshold is configured for minLow
    ///Bit 52 is set if threshold is configured for maxMajor
    ///Bit 53 is set if threshold is configured for trendHigh
    ///Bit 54 is set if threshold is configured for lastReadingWarn
    ///Bit 55 is set if threshold is configured for rateMinor	
    ///</summary>
    /// <value>
    /// The UnicastThr of type string.
    /// </value>
    public string UnicastThr {
        get {
            return unicastThr;
        }
    }

    ///<summary>
    ///Gets the six-bit value of the trend of collected packets sent as unicast
    ///</summary>
    /// <value>
    /// The UnicastTr of type long.
    /// </value>
    public long UnicastTr {
        get {
            return unicastTr;
        }
    }

    ///<summary>
    ///Gets the accumulated value of the starting time
    ///</summary>
    /// <value>
    /// The UnicastTrBase of type ulong.
    /// </value>
    public ulong UnicastTrBase {
        get {
            return unicastTrBase;
        }
    }


    public void AddChild(ManagedObject mo) {
        // The cast means only objects that are also AciBase can be added. Any other ManagedObject
        // throws InvalidCastException. There is no duplicate check, so adding the same object
        // twice lists it twice.
        child.Add((AciBase)mo);
    }
    
    ///<summary>
    ///Writes all properties of this object to the XmlWriter.
    ///Properties that are pointing to another object that are written using methods WriteXml(XmlWriter w, WriteXmlOption writeOption)
    ///Children Managed Objects are also written using the method WriteXml(XmlWriter w, WriteXmlOption writeOption).
    ///For details on the ALL and DIRTY options, see MarkDirty() method for this class.
    ///</summary>
    /// <param name="w">The XMLWriter to write XML into</param>
    /// <param name="option">The parameter to specify dirty object should getl written or not</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // This always uses the tag "eqptEgrPkts1year", which matches the class name given in
        // MetaInfo and in Meta.
        WriteXml(w, "eqptEgrPkts1year", option);
    }
    
    /// <summary>
    /// Writes all properties of this object to the XmlWriter.
    /// Properties that are pointing to another object that are written using methods WriteXml(XmlWriter w, WriteXmlOption writeOption)
    /// Children Managed Objects are also written using the method WriteXml(XmlWriter w, WriteXmlOption writeOption).
    /// For details on the ALL and DIRTY options, see MarkDirty() method for this class.
    /// </summary>
    /// <param name="w">The XMLWriter to write XML into</param>
    /// <param name="localName">The XML tag to be used for this object</param>
    /// <param name="option">The parameter to specify dirty object should getl written or not</param>

    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {

        // In Dirty mode an object that is not dirty writes nothing at all, not even its element or
        // its children. A dirty object writes its start and end tags and its children, but none of
        // the attribute blocks below, since each is guarded by the All option.
        if (option==WriteXmlOption.Dirty && !IsDirty()) { return; }

        w.WriteStartElement(localName);

        if (WriteXmlOption.All == option)
        {
            // WriteAttributeString is given the field as it stands. A field that was never loaded
            // is written from its default: null for strings, zero for numbers.
            w.WriteAttributeString("childAction", childAction);
        } 

        if (WriteXmlOption.All == option)
        {
            // The ushort is widened to uint only to pick an XmlConvert.ToString overload. The text
            // is the same number, for example 42 gives "42".
            w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt)); 
        }

        if (WriteXmlOption.All == option)
        {
            // dn is written from the base-class field even though the class attributes give "None"
            // as its format.
            w.WriteAttributeString("dn", dn); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)floodSpct)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodThr", floodThr); 
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase)); 
        }

        if (WriteXmlOption.All == option)
        {
            // The cast is to the field's own type and leaves the value unchanged, from 0 up to
            // 4294967295.
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("modTs", modTs); 
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)multicastSpct)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastThr", multicastThr); 
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("repIntvEnd", repIntvEnd); 
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("repIntvStart", repIntvStart); 
        } 

        if (WriteXmlOption.All == option)
        {
            // When rn is empty but dn is set, rn is derived from dn by removing everything up to
            // the last slash, the same rule used on load. For example, dn "a/b/EgrPkts1year"
            // writes rn "EgrPkts1year". When both are empty, the empty rn is written.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("status", status);
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)unicastSpct)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastThr", unicastThr); 
        } 

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr)); 
        }

        if (WriteXmlOption.All == option)
        {
            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase)); 
        }
        // Children are written after all attributes because no attribute may be written once child
        // element content has started inside this element. Children get the same option, so in
        // Dirty mode each child applies its own dirty check.
        childWriteXml(w,option);
        // This closes the element opened at the start and must pair with it on every path that
        // reaches the start tag.
        w.WriteEndElement();


    }

    /// <summary>
    /// Loads an XmlReader to populate all the properties of the ManagedObject.
    /// </summary>
    /// <param name="r">The XMLReader to get the XML data from</param>
    /// <param name="Acihandle">The AciHandle to associate with the ManagedObject</param>


    public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
    {
        // The empty-element flag must be read here, before MoveToNextAttribute moves the reader
        // onto an attribute node, because IsEmptyElement is false on attribute nodes. Reading it
        // later would make a self-closing element look like it has content.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Every attribute on the element is visited once, in document order. The switch below maps
        // each known name to its field. Any other name is kept in xtraProperty under a key whose
        // first character is upper-cased.
        while (r.MoveToNextAttribute()) {
            // A value that fails to convert does not abort the load. For example, "abc" for
            // floodAvg, or "70000" for cnt, which is out of range for ushort. The raw text is
            // stored in xtraProperty instead, and the typed field keeps whatever value it already
            // had (zero on a new object).
            try { 
            switch (r.Name) {
            
                case "childAction":
                    this.childAction = r.Value;
                    break;
                    
                case "cnt":
                    // cnt is parsed as a 16-bit unsigned value, so only 0 to 65535 converts.
                    // Larger numbers take the exception path into xtraProperty.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                    
                case "dn":
                    this.dn = r.Value;
                    break;
                    
                case "floodAvg":
                    this.floodAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodBase":
                    this.floodBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodCum":
                    this.floodCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodLast":
                    this.floodLast = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodMax":
                    this.floodMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodMin":
                    this.floodMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodPer":
                    this.floodPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "floodRate":
                    this.floodRate = XmlConvert.ToDouble(r.Value);
                    break;
                    
                case "floodSpct":
                    // The Spct fields are ushort, so only 0 to 65535 parses. Anything else ends up
                    // in xtraProperty.
                    this.floodSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    
                case "floodThr":
                    // Threshold strings are stored exactly as received, with no check against the
                    // FloodThrMeta pattern during the load.
                    this.floodThr = r.Value;
                    break;
                    
                case "floodTr":
                    // Trend values are signed 64-bit, so a negative trend such as "-12" converts
                    // normally. A value outside the long range falls into the catch.
                    this.floodTr = XmlConvert.ToInt64(r.Value);
                    break;
                    
                case "floodTrBase":
                    this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "lastCollOffset":
                    // lastCollOffset is parsed as a 32-bit unsigned value, so a negative number or
                    // one above 4294967295 is diverted to xtraProperty.
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                    
                case "modTs":
                    this.modTs = r.Value;
                    break;
                    
                case "multicastAvg":
                    this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastBase":
                    this.multicastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastCum":
                    this.multicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastLast":
                    this.multicastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastMax":
                    this.multicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastMin":
                    this.multicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastPer":
                    this.multicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "multicastRate":
                    this.multicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                    
                case "multicastSpct":
                    this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    
                case "multicastThr":
                    this.multicastThr = r.Value;
                    break;
                    
                case "multicastTr":
                    this.multicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                    
                case "multicastTrBase":
                    this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                    
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                    
                case "rn":
                    // The rn fallback uses dn only if dn was already read, so it depends on the dn
                    // attribute coming before rn in the XML. If rn arrives first, or dn is absent,
                    // an empty rn stays empty. The pattern strips everything up to the last slash.
                    // For example, "topology/pod-1/node-101/EgrPkts1year" gives "EgrPkts1year",
                    // and a dn with no slash is used whole.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    
                case "status":
                    this.status = r.Value;
                    break;
                    
                case "unicastAvg":
                    this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastBase":
                    this.unicastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastCum":
                    this.unicastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastLast":
                    this.unicastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastMax":
                    this.unicastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastMin":
                    this.unicastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastPer":
                    this.unicastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    
                case "unicastRate":
                    this.unicastRate = XmlConvert.ToDouble(r.Value);
                    break;
                    
                case "unicastSpct":
                    this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    
                case "unicastThr":
                    this.unicastThr = r.Value;
                    break;
                    
                case "unicastTr":
                    this.unicastTr = XmlConvert.ToInt64(r.Value);
                    break;
                    
                case "unicastTrBase":
                    this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                default :
                   // An unknown attribute name added twice would hit the same key a second time.
                   // Whether that throws depends on xtraProperty's own Add.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
            }
            } catch (Exception) { 
                 // The same xtraProperty.Add runs here outside any try. If this Add throws, the
                 // exception leaves LoadFromXml and the remaining attributes are not read.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children, and calling Read here would advance past it into
        // the parent's content.
        if (empty) { return; }
        
        // Each Read moves one node forward through this element's content. Text, whitespace and
        // comment nodes are skipped, and each child element is handed to its own loader.
        while (r.Read()) {
            // The first end tag met at this level belongs to this element, because each child's
            // LoadFromXml consumes its own end tag before returning.
            if ( r.NodeType == XmlNodeType.EndElement) { return; }
            if ( r.NodeType != XmlNodeType.Element) { continue; }
     
            // The child object is created from the element name and added to the list before it
            // loads. If its load throws, it stays in the list partly filled.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            // The same handle is passed down so every object in the loaded subtree is associated
            // with one AciHandle.
            child.LoadFromXml(r, Acihandle);
        }
    }


    // This gives the parent distinguished name used for this class.
    public string MakePDn() {
        // This always returns the literal "None", matching DnFormat and ComputedProperties in the
        // class attribute, and ignores any dn that was loaded.
        return String.Format("None");    
    }
    // This repeats the "admin" privilege named in MetaInfo and in Meta. The three lists are
    // separate, so a change must be made in each.
    public static string[] AccessPrivilege = { "admin", };
    
    ///<summary>
    ///Gets the "Cnt" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for Cnt property of type ushort</value>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "Dn" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for Dn property of type string</value>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodAvg" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodAvg property of type ulong</value>
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodBase property of type ulong</value>
    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodCum" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodCum property of type ulong</value>
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodLast" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodLast property of type ulong</value>
    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodMax" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodMax property of type ulong</value>
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodMin" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodMin property of type ulong</value>
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodPer" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodPer property of type ulong</value>
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodRate" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodRate property of type double</value>
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodSpct" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodSpct property of type ushort</value>
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodThr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodThr property of type string</value>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "FloodTr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodTr property of type long</value>
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "FloodTrBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for FloodTrBase property of type ulong</value>
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "LastCollOffset" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for LastCollOffset property of type uint</value>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "ModTs" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for ModTs property of type string</value>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "MulticastAvg" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastAvg property of type ulong</value>
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastBase property of type ulong</value>
    public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastCum" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastCum property of type ulong</value>
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastLast" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastLast property of type ulong</value>
    public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastMax" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastMax property of type ulong</value>
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastMin" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastMin property of type ulong</value>
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastPer" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastPer property of type ulong</value>
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastRate" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastRate property of type double</value>
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastSpct" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastSpct property of type ushort</value>
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastThr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastThr property of type string</value>
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "MulticastTr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastTr property of type long</value>
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "MulticastTrBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for MulticastTrBase property of type ulong</value>
    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "RepIntvEnd" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for RepIntvEnd property of type string</value>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "RepIntvStart" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for RepIntvStart property of type string</value>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "Rn" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for Rn property of type string</value>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "Status" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for Status property of type string</value>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "UnicastAvg" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastAvg property of type ulong</value>
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastBase property of type ulong</value>
    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastCum" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastCum property of type ulong</value>
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastLast" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastLast property of type ulong</value>
    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastMax" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastMax property of type ulong</value>
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastMin" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastMin property of type ulong</value>
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastPer" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastPer property of type ulong</value>
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastRate" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastRate property of type double</value>
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastSpct" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastSpct property of type ushort</value>
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastThr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastThr property of type string</value>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
       );
       
    
    ///<summary>
    ///Gets the "UnicastTr" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastTr property of type long</value>
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    
    ///<summary>
    ///Gets the "UnicastTrBase" Metadata object for this managed object.
    ///</summary>
    ///<value>The MetaPropertyBase for UnicastTrBase property of type ulong</value>
    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },  new string[] { "0-4294967295", }  );
    


    // The property array lists every field in the same alphabetical order the XML writer uses. A
    // new field needs its own meta entry here, as well as a case in LoadFromXml and an attribute
    // block in WriteXml.
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1year", "eqptEgrPkts1year", "CDeqptEgrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );
}
}
