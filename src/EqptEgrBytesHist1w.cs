using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
namespace Calranex.Aci {

/// <summary>
/// Weekly history record of egress byte counters for unicast, multicast and flood traffic. For each
/// kind it keeps average, cumulative, maximum, minimum and periodic values, plus rate, suspect
/// count, threshold health and trend. All counters are read-only and filled from controller XML.
/// </summary>
public class EqptEgrBytesHist1w : ManagedObject {

    /// <summary>
    /// This class defines the ACI object in managed information tree. <br />
    /// You can now use available C# API to manipulate objects on APIC device remotely.
    /// </summary>

// bit position defintion used in dirty mask array

private string childAction; 
private ushort cnt; 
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
private double multicastRateAvg; 
private double multicastRateMax; 
private double multicastRateMin; 
private ushort multicastRateSpct; 
private string multicastRateThr; 
private double multicastRateTr; 
private ushort multicastSpct; 
private string multicastThr; 
private long multicastTr; 
private string repIntvEnd; 
private string repIntvStart; 
private ulong unicastAvg; 
private ulong unicastCum; 
private ulong unicastMax; 
private ulong unicastMin; 
private ulong unicastPer; 
private double unicastRate; 
private double unicastRateAvg; 
private double unicastRateMax; 
private double unicastRateMin; 
private ushort unicastRateSpct; 
private string unicastRateThr; 
private double unicastRateTr; 
private ushort unicastSpct; 
private string unicastThr; 
private long unicastTr; 
    public static string[] AccessPrivilege = new string[] {"admin"};

    private static Dictionary<string, int> propertyIndex;
    public EqptEgrBytesHist1w() {
    }

    public EqptEgrBytesHist1w(ManagedObject pMo) {
        // The parent is recorded before the object is registered with it. Both links exist once
        // construction returns.
        SetParentManagedObject(pMo);
        // The parent now holds this object as a child, so writing the parent will also write this
        // one.
        pMo.AddManagedObject(this);
    }


    private const uint FLD_MASK0 = 0xf;

/// <summary>
/// This function is used to mark an property as dirty. <br />
/// Any change to a managed object needs to be marked as dirty
/// before saving the changes to ACI device<br />
/// </summary>
    public override void MarkDirty()
    {
        // This sets every bit of the first dirty mask word. Afterwards IsDirty is expected to
        // report true, so a Dirty-mode write will not skip the object.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { 
        get {
            return this.childAction;
        }
    }
    public ushort Cnt { 
        get {
            return this.cnt;
        }
    }

/// <summary>
/// getter for the property <b>FloodAvg</b>.<br />
/// Average value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Average value of the sampled statistic.<br />
/// </summary>
    public ulong FloodAvg { 
        get {
            return this.floodAvg;
        }
    }

/// <summary>
/// getter for the property <b>FloodCum</b>.<br />
/// Cumulative value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Cumulative value of the sampled statistic.<br />
/// </summary>
    public ulong FloodCum { 
        get {
            return this.floodCum;
        }
    }

/// <summary>
/// getter for the property <b>FloodMax</b>.<br />
/// Maximum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Maximum value of the sampled statistic.<br />
/// </summary>
    public ulong FloodMax { 
        get {
            return this.floodMax;
        }
    }

/// <summary>
/// getter for the property <b>FloodMin</b>.<br />
/// Minimum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Minimum value of the sampled statistic.<br />
/// </summary>
    public ulong FloodMin { 
        get {
            return this.floodMin;
        }
    }

/// <summary>
/// getter for the property <b>FloodPer</b>.<br />
/// Periodic value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Periodic value of the sampled statistic.<br />
/// </summary>
    public ulong FloodPer { 
        get {
            return this.floodPer;
        }
    }

/// <summary>
/// getter for the property <b>FloodRate</b>.<br />
/// Periodic rate value<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Rate of the sampled statistic.<br />
/// </summary>
    public double FloodRate { 
        get {
            return this.floodRate;
        }
    }

/// <summary>
/// getter for the property <b>FloodSpct</b>.<br />
/// Suspect count<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Number of sampled data points that are considered suspect because the source data was not available.<br />
/// </summary>
    public ushort FloodSpct { 
        get {
            return this.floodSpct;
        }
    }

/// <summary>
/// getter for the property <b>FloodThr</b>.<br />
/// Health<br />
/// Legal values are 'defaultValue' or 'unspecified' or 'cumulativeWarn' or 'periodicCrit' or
/// 'maxLow' or 'avgMajor' or 'rateHigh' or 'cumulativeRecovering'
/// or 'periodicWarn' or 'minCrit' or 'avgLow' or 'trendMajor'
/// or 'periodicRecovering' or 'minWarn' or 'lastReadingMinor' or 'maxCrit'
/// or 'trendLow' or 'rateMajor' or 'lastReadingRecovering' or 'cumulativeMinor'
/// or 'minRecovering' or 'maxWarn' or 'avgCrit' or 'rateLow'
/// or 'cumulativeHigh' or 'periodicMinor' or 'maxRecovering' or 'avgWarn'
/// or 'trendCrit' or 'lastReadingHigh' or 'periodicHigh' or 'lastReadingMajor'
/// or 'minMinor' or 'avgRecovering' or 'trendWarn' or 'rateCrit'
/// or 'cumulativeMajor' or 'minHigh' or 'maxMinor' or 'trendRecovering'
/// or 'rateWarn' or 'lastReadingLow' or 'cumulativeLow' or 'periodicMajor'
/// or 'maxHigh' or 'avgMinor' or 'rateRecovering' or 'lastReadingCrit'
/// or 'periodicLow' or 'minMajor' or 'avgHigh' or 'trendMinor'
/// or 'cumulativeCrit' or 'minLow' or 'maxMajor' or 'trendHigh'
/// or 'lastReadingWarn' or 'rateMinor'. <br />
///  <br />
/// Current health status of the stat based on thresholds.<br />
/// </summary>
    public string FloodThr { 
        get {
            return this.floodThr;
        }
    }

/// <summary>
/// getter for the property <b>FloodTr</b>.<br />
/// Periodic trend<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
/// </summary>
    public long FloodTr { 
        get {
            return this.floodTr;
        }
    }

/// <summary>
/// getter for the property <b>Index</b>.<br />
/// Rear View index<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Index number of the rear view slot.<br />
/// </summary>
    public ushort Index { 
        get {
            return this.index;
        }
    }

/// <summary>
/// getter for the property <b>LastCollOffset</b>.<br />
/// Collection offset<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Collection length from the start of the sampling interval until sampling was disabled due to a statistics retrieval error or shut down.<br />
/// </summary>
    public uint LastCollOffset { 
        get {
            return this.lastCollOffset;
        }
    }

/// <summary>
/// getter for the property <b>ModTs</b>.<br />
/// Get the time at which this MO was modified<br />
/// Legal values are 'defaultValue' or 'never' or
/// '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?'. <br />
///  <br />
/// Timestamp at which this MO was last modified<br />
/// </summary>
    public string ModTs { 
        get {
            return this.modTs;
        }
    }

/// <summary>
/// getter for the property <b>MulticastAvg</b>.<br />
/// Average value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Average value of the sampled statistic.<br />
/// </summary>
    public ulong MulticastAvg { 
        get {
            return this.multicastAvg;
        }
    }

/// <summary>
/// getter for the property <b>MulticastCum</b>.<br />
/// Cumulative value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Cumulative value of the sampled statistic.<br />
/// </summary>
    public ulong MulticastCum { 
        get {
            return this.multicastCum;
        }
    }

/// <summary>
/// getter for the property <b>MulticastMax</b>.<br />
/// Maximum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Maximum value of the sampled statistic.<br />
/// </summary>
    public ulong MulticastMax { 
        get {
            return this.multicastMax;
        }
    }

/// <summary>
/// getter for the property <b>MulticastMin</b>.<br />
/// Minimum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Minimum value of the sampled statistic.<br />
/// </summary>
    public ulong MulticastMin { 
        get {
            return this.multicastMin;
        }
    }

/// <summary>
/// getter for the property <b>MulticastPer</b>.<br />
/// Periodic value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Periodic value of the sampled statistic.<br />
/// </summary>
    public ulong MulticastPer { 
        get {
            return this.multicastPer;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRate</b>.<br />
/// Periodic rate value<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Rate of the sampled statistic.<br />
/// </summary>
    public double MulticastRate { 
        get {
            return this.multicastRate;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateAvg</b>.<br />
/// Average value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Average value of the sampled statistic.<br />
/// </summary>
    public double MulticastRateAvg { 
        get {
            return this.multicastRateAvg;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateMax</b>.<br />
/// Maximum value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Maximum value of the sampled statistic.<br />
/// </summary>
    public double MulticastRateMax { 
        get {
            return this.multicastRateMax;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateMin</b>.<br />
/// Minimum value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Minimum value of the sampled statistic.<br />
/// </summary>
    public double MulticastRateMin { 
        get {
            return this.multicastRateMin;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateSpct</b>.<br />
/// Suspect count<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Number of sampled data points that are considered suspect because the source data was not available.<br />
/// </summary>
    public ushort MulticastRateSpct { 
        get {
            return this.multicastRateSpct;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateThr</b>.<br />
/// Health<br />
/// Legal values are 'defaultValue' or 'unspecified' or 'cumulativeWarn' or 'periodicCrit' or
/// 'maxLow' or 'avgMajor' or 'rateHigh' or 'cumulativeRecovering'
/// or 'periodicWarn' or 'minCrit' or 'avgLow' or 'trendMajor'
/// or 'periodicRecovering' or 'minWarn' or 'lastReadingMinor' or 'maxCrit'
/// or 'trendLow' or 'rateMajor' or 'lastReadingRecovering' or 'cumulativeMinor'
/// or 'minRecovering' or 'maxWarn' or 'avgCrit' or 'rateLow'
/// or 'cumulativeHigh' or 'periodicMinor' or 'maxRecovering' or 'avgWarn'
/// or 'trendCrit' or 'lastReadingHigh' or 'periodicHigh' or 'lastReadingMajor'
/// or 'minMinor' or 'avgRecovering' or 'trendWarn' or 'rateCrit'
/// or 'cumulativeMajor' or 'minHigh' or 'maxMinor' or 'trendRecovering'
/// or 'rateWarn' or 'lastReadingLow' or 'cumulativeLow' or 'periodicMajor'
/// or 'maxHigh' or 'avgMinor' or 'rateRecovering' or 'lastReadingCrit'
/// or 'periodicLow' or 'minMajor' or 'avgHigh' or 'trendMinor'
/// or 'cumulativeCrit' or 'minLow' or 'maxMajor' or 'trendHigh'
/// or 'lastReadingWarn' or 'rateMinor'. <br />
///  <br />
/// Current health status of the stat based on thresholds.<br />
/// </summary>
    public string MulticastRateThr { 
        get {
            return this.multicastRateThr;
        }
    }

/// <summary>
/// getter for the property <b>MulticastRateTr</b>.<br />
/// Periodic trend<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
/// </summary>
    public double MulticastRateTr { 
        get {
            return this.multicastRateTr;
        }
    }

/// <summary>
/// getter for the property <b>MulticastSpct</b>.<br />
/// Suspect count<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Number of sampled data points that are considered suspect because the source data was not available.<br />
/// </summary>
    public ushort MulticastSpct { 
        get {
            return this.multicastSpct;
        }
    }

/// <summary>
/// getter for the property <b>MulticastThr</b>.<br />
/// Health<br />
/// Legal values are 'defaultValue' or 'unspecified' or 'cumulativeWarn' or 'periodicCrit' or
/// 'maxLow' or 'avgMajor' or 'rateHigh' or 'cumulativeRecovering'
/// or 'periodicWarn' or 'minCrit' or 'avgLow' or 'trendMajor'
/// or 'periodicRecovering' or 'minWarn' or 'lastReadingMinor' or 'maxCrit'
/// or 'trendLow' or 'rateMajor' or 'lastReadingRecovering' or 'cumulativeMinor'
/// or 'minRecovering' or 'maxWarn' or 'avgCrit' or 'rateLow'
/// or 'cumulativeHigh' or 'periodicMinor' or 'maxRecovering' or 'avgWarn'
/// or 'trendCrit' or 'lastReadingHigh' or 'periodicHigh' or 'lastReadingMajor'
/// or 'minMinor' or 'avgRecovering' or 'trendWarn' or 'rateCrit'
/// or 'cumulativeMajor' or 'minHigh' or 'maxMinor' or 'trendRecovering'
/// or 'rateWarn' or 'lastReadingLow' or 'cumulativeLow' or 'periodicMajor'
/// or 'maxHigh' or 'avgMinor' or 'rateRecovering' or 'lastReadingCrit'
/// or 'periodicLow' or 'minMajor' or 'avgHigh' or 'trendMinor'
/// or 'cumulativeCrit' or 'minLow' or 'maxMajor' or 'trendHigh'
/// or 'lastReadingWarn' or 'rateMinor'. <br />
///  <br />
/// Current health status of the stat based on thresholds.<br />
/// </summary>
    public string MulticastThr { 
        get {
            return this.multicastThr;
        }
    }

/// <summary>
/// getter for the property <b>MulticastTr</b>.<br />
/// Periodic trend<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
/// </summary>
    public long MulticastTr { 
        get {
            return this.multicastTr;
        }
    }

/// <summary>
/// getter for the property <b>RepIntvEnd</b>.<br />
/// Reporting end time<br />
/// Legal values are 'defaultValue' or 'unspecified' or the pattern '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?'. <br />
///  <br />
/// Reporting end time.<br />
/// </summary>
    public string RepIntvEnd { 
        get {
            return this.repIntvEnd;
        }
    }

/// <summary>
/// getter for the property <b>RepIntvStart</b>.<br />
/// Reporting start time<br />
/// Legal values are 'defaultValue' or 'unspecified' or the pattern '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?'. <br />
///  <br />
/// Reporting start time.<br />
/// </summary>
    public string RepIntvStart { 
        get {
            return this.repIntvStart;
        }
    }

/// <summary>
/// getter for the property <b>UnicastAvg</b>.<br />
/// Average value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Average value of the sampled statistic.<br />
/// </summary>
    public ulong UnicastAvg { 
        get {
            return this.unicastAvg;
        }
    }

/// <summary>
/// getter for the property <b>UnicastCum</b>.<br />
/// Cumulative value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Cumulative value of the sampled statistic.<br />
/// </summary>
    public ulong UnicastCum { 
        get {
            return this.unicastCum;
        }
    }

/// <summary>
/// getter for the property <b>UnicastMax</b>.<br />
/// Maximum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Maximum value of the sampled statistic.<br />
/// </summary>
    public ulong UnicastMax { 
        get {
            return this.unicastMax;
        }
    }

/// <summary>
/// getter for the property <b>UnicastMin</b>.<br />
/// Minimum value during interval<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Minimum value of the sampled statistic.<br />
/// </summary>
    public ulong UnicastMin { 
        get {
            return this.unicastMin;
        }
    }

/// <summary>
/// getter for the property <b>UnicastPer</b>.<br />
/// Periodic value<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Periodic value of the sampled statistic.<br />
/// </summary>
    public ulong UnicastPer { 
        get {
            return this.unicastPer;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRate</b>.<br />
/// Periodic rate value<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Rate of the sampled statistic.<br />
/// </summary>
    public double UnicastRate { 
        get {
            return this.unicastRate;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateAvg</b>.<br />
/// Average value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Average value of the sampled statistic.<br />
/// </summary>
    public double UnicastRateAvg { 
        get {
            return this.unicastRateAvg;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateMax</b>.<br />
/// Maximum value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Maximum value of the sampled statistic.<br />
/// </summary>
    public double UnicastRateMax { 
        get {
            return this.unicastRateMax;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateMin</b>.<br />
/// Minimum value during interval<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
///  <br />
/// Minimum value of the sampled statistic.<br />
/// </summary>
    public double UnicastRateMin { 
        get {
            return this.unicastRateMin;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateSpct</b>.<br />
/// Suspect count<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Number of sampled data points that are considered suspect because the source data was not available.<br />
/// </summary>
    public ushort UnicastRateSpct { 
        get {
            return this.unicastRateSpct;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateThr</b>.<br />
/// Health<br />
/// Legal values are 'defaultValue' or 'unspecified' or 'cumulativeWarn' or 'periodicCrit' or
/// 'maxLow' or 'avgMajor' or 'rateHigh' or 'cumulativeRecovering'
/// or 'periodicWarn' or 'minCrit' or 'avgLow' or 'trendMajor'
/// or 'periodicRecovering' or 'minWarn' or 'lastReadingMinor' or 'maxCrit'
/// or 'trendLow' or 'rateMajor' or 'lastReadingRecovering' or 'cumulativeMinor'
/// or 'minRecovering' or 'maxWarn' or 'avgCrit' or 'rateLow'
/// or 'cumulativeHigh' or 'periodicMinor' or 'maxRecovering' or 'avgWarn'
/// or 'trendCrit' or 'lastReadingHigh' or 'periodicHigh' or 'lastReadingMajor'
/// or 'minMinor' or 'avgRecovering' or 'trendWarn' or 'rateCrit'
/// or 'cumulativeMajor' or 'minHigh' or 'maxMinor' or 'trendRecovering'
/// or 'rateWarn' or 'lastReadingLow' or 'cumulativeLow' or 'periodicMajor'
/// or 'maxHigh' or 'avgMinor' or 'rateRecovering' or 'lastReadingCrit'
/// or 'periodicLow' or 'minMajor' or 'avgHigh' or 'trendMinor'
/// or 'cumulativeCrit' or 'minLow' or 'maxMajor' or 'trendHigh'
/// or 'lastReadingWarn' or 'rateMinor'. <br />
///  <br />
/// Current health status of the stat based on thresholds.<br />
/// </summary>
    public string UnicastRateThr { 
        get {
            return this.unicastRateThr;
        }
    }

/// <summary>
/// getter for the property <b>UnicastRateTr</b>.<br />
/// Periodic trend<br />
/// Legal values are any positive real number with precision upto 15 decimal point. <br />
/// </summary>
    public double UnicastRateTr { 
        get {
            return this.unicastRateTr;
        }
    }

/// <summary>
/// getter for the property <b>UnicastSpct</b>.<br />
/// Suspect count<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
///  <br />
/// Number of sampled data points that are considered suspect because the source data was not available.<br />
/// </summary>
    public ushort UnicastSpct { 
        get {
            return this.unicastSpct;
        }
    }

/// <summary>
/// getter for the property <b>UnicastThr</b>.<br />
/// Health<br />
/// Legal values are 'defaultValue' or 'unspecified' or 'cumulativeWarn' or 'periodicCrit' or
/// 'maxLow' or 'avgMajor' or 'rateHigh' or 'cumulativeRecovering'
/// or 'periodicWarn' or 'minCrit' or 'avgLow' or 'trendMajor'
/// or 'periodicRecovering' or 'minWarn' or 'lastReadingMinor' or 'maxCrit'
/// or 'trendLow' or 'rateMajor' or 'lastReadingRecovering' or 'cumulativeMinor'
/// or 'minRecovering' or 'maxWarn' or 'avgCrit' or 'rateLow'
/// or 'cumulativeHigh' or 'periodicMinor' or 'maxRecovering' or 'avgWarn'
/// or 'trendCrit' or 'lastReadingHigh' or 'periodicHigh' or 'lastReadingMajor'
/// or 'minMinor' or 'avgRecovering' or 'trendWarn' or 'rateCrit'
/// or 'cumulativeMajor' or 'minHigh' or 'maxMinor' or 'trendRecovering'
/// or 'rateWarn' or 'lastReadingLow' or 'cumulativeLow' or 'periodicMajor'
/// or 'maxHigh' or 'avgMinor' or 'rateRecovering' or 'lastReadingCrit'
/// or 'periodicLow' or 'minMajor' or 'avgHigh' or 'trendMinor'
/// or 'cumulativeCrit' or 'minLow' or 'maxMajor' or 'trendHigh'
/// or 'lastReadingWarn' or 'rateMinor'. <br />
///  <br />
/// Current health status of the stat based on thresholds.<br />
/// </summary>
    public string UnicastThr { 
        get {
            return this.unicastThr;
        }
    }

/// <summary>
/// getter for the property <b>UnicastTr</b>.<br />
/// Periodic trend<br />
/// Legal values are any unsigned integer (0 - 4294967295). <br />
/// </summary>
    public long UnicastTr { 
        get {
            return this.unicastTr;
        }
    }
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException if the object is not an AciBase. Children added
        // this way are written by childWriteXml.
        this.child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "eqptEgrBytesHist1w", option);
    }
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an object with no pending changes writes nothing, not even an empty
        // element. Every attribute below is written only in All mode. A dirty object in Dirty mode
        // therefore produces an element with no attributes, which holds only its dirty children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // The element name comes from the caller, so the same fields can be written under a
        // different tag. The overload without a name always uses "eqptEgrBytesHist1w", which is
        // the class name in Meta.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            // String fields are passed through as they are. A null value goes to
            // XmlWriter.WriteAttributeString, which writes an empty attribute.
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            // Numbers are written with XmlConvert so the text does not depend on culture.
            // LoadFromXml reads it back with the matching XmlConvert parser.
            w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString((UInt64)this.floodAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodCum", XmlConvert.ToString((UInt64)this.floodCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMax", XmlConvert.ToString((UInt64)this.floodMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMin", XmlConvert.ToString((UInt64)this.floodMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodPer", XmlConvert.ToString((UInt64)this.floodPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodRate", XmlConvert.ToString((Double)this.floodRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString((UInt16)this.floodSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodThr", this.floodThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTr", XmlConvert.ToString((Int64)this.floodTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString((UInt16)this.index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString((UInt64)this.multicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString((UInt64)this.multicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString((UInt64)this.multicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString((UInt64)this.multicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString((UInt64)this.multicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString((Double)this.multicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((Double)this.multicastRateAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((Double)this.multicastRateMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((Double)this.multicastRateMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((UInt16)this.multicastRateSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((Double)this.multicastRateTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString((UInt16)this.multicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastThr", this.multicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString((Int64)this.multicastTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // Writes the relative name. If rn was never set, it is derived from dn by dropping
            // everything up to the last slash. If both are empty or null, the stored rn is written
            // as is. The result matches what the rn branch in LoadFromXml produces, so a load
            // followed by a write keeps the same name.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString((UInt64)this.unicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString((UInt64)this.unicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString((UInt64)this.unicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString((UInt64)this.unicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString((UInt64)this.unicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString((Double)this.unicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((Double)this.unicastRateAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((Double)this.unicastRateMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((Double)this.unicastRateMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((UInt16)this.unicastRateSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((Double)this.unicastRateTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString((UInt16)this.unicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastThr", this.unicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString((Int64)this.unicastTr));
        }
        // Children are written after all of this object's attributes. XmlWriter does not allow
        // attributes once child content has started.
        this.childWriteXml(w, option);
        // The element is closed only after the children, so they are nested inside it.
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement has to be read while the reader is still on the element node. After
        // MoveToNextAttribute the reader sits on an attribute, where this flag no longer describes
        // the element. Reading it later would send a self-closing element into the child loop.
        var isEmptyElement = r.IsEmptyElement;
        // The handle is attached before anything else is parsed. Children created below get the
        // same handle passed in, which may be null.
        this.SetHandle(Acihandle);
        // The attribute loop runs before any child element is read, because XmlReader is
        // forward-only and attributes belong to the start tag.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attribute names are matched case-sensitively and exactly. Each name must match
                // the attribute written in WriteXml, so that a write followed by a load gives the
                // same values back.
                switch (r.Name)
                {
                    case "childAction": 
                        this.childAction = r.Value; 
                        break; 
                    case "cnt": 
                        // These parsers reject text outside the field's type range. Such a value
                        // goes to the catch block and is not truncated.
                        this.cnt = XmlConvert.ToUInt16(r.Value); 
                        break; 
                    case "dn": 
                        this.dn = r.Value; 
                        break; 
                    case "floodAvg": 
                        this.floodAvg = XmlConvert.ToUInt64(r.Value); 
                        break; 
                    case "floodCum": 
                        this.floodCum = XmlConvert.ToUInt64(r.Value); 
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
                        this.floodSpct = XmlConvert.ToUInt16(r.Value); 
                        break; 
                    case "floodThr": 
                        this.floodThr = r.Value; 
                        break; 
                    case "floodTr": 
                        this.floodTr = XmlConvert.ToInt64(r.Value); 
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
                    case "multicastAvg": 
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value); 
                        break; 
                    case "multicastCum": 
                        this.multicastCum = XmlConvert.ToUInt64(r.Value); 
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
                    case "multicastRateAvg": 
                        this.multicastRateAvg = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "multicastRateMax": 
                        this.multicastRateMax = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "multicastRateMin": 
                        this.multicastRateMin = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "multicastRateSpct": 
                        this.multicastRateSpct = XmlConvert.ToUInt16(r.Value); 
                        break; 
                    case "multicastRateThr": 
                        this.multicastRateThr = r.Value; 
                        break; 
                    case "multicastRateTr": 
                        this.multicastRateTr = XmlConvert.ToDouble(r.Value); 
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
                    case "repIntvEnd": 
                        this.repIntvEnd = r.Value; 
                        break; 
                    case "repIntvStart": 
                        this.repIntvStart = r.Value; 
                        break; 
                    case "rn": 
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                        break; 
                    case "status": 
                        this.status = r.Value; 
                        break; 
                    case "unicastAvg": 
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value); 
                        break; 
                    case "unicastCum": 
                        this.unicastCum = XmlConvert.ToUInt64(r.Value); 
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
                    case "unicastRateAvg": 
                        this.unicastRateAvg = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "unicastRateMax": 
                        this.unicastRateMax = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "unicastRateMin": 
                        this.unicastRateMin = XmlConvert.ToDouble(r.Value); 
                        break; 
                    case "unicastRateSpct": 
                        this.unicastRateSpct = XmlConvert.ToUInt16(r.Value); 
                        break; 
                    case "unicastRateThr": 
                        this.unicastRateThr = r.Value; 
                        break; 
                    case "unicastRateTr": 
                        this.unicastRateTr = XmlConvert.ToDouble(r.Value); 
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
                    // Attributes this class does not model are kept as strings, not dropped, under
                    // their name with the first letter upper-cased. The SDK can still hold values
                    // the controller sends that this type does not define.
                    default:
                        // A repeated attribute name reaching this point follows the Add behaviour
                        // of xtraProperty.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // A value that fails to convert ends up here with its raw text, under the
                // attribute name with the first letter upper-cased. Examples are cnt="70000",
                // which overflows UInt16, or floodRate="abc". The typed field keeps its earlier
                // value. One bad attribute never stops the rest of the element from loading.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag. Returning here keeps the child
        // loop below from reading past this element into the siblings that follow.
        if (isEmptyElement){
            return;
        }
        // This loop walks the element's content. It stops at the first end element, which is this
        // element's own closing tag, because each child's LoadFromXml consumes the child's subtree
        // before control comes back here. Text, comments and whitespace are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // Each child element is built by its tag name. The child is added to this object
            // before it loads. It gets the same handle, so the whole tree talks to the same
            // controller.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            this.child.Add(ch);
            // The recursive load has to leave the reader at the child's end tag, or at the child
            // itself when it is self-closing. Otherwise the next Read here would misplace this
            // element's own end tag.
            ch.LoadFromXml(r, Acihandle);
        }
    }

        /// <summary>
        /// The relative name is the fixed prefix followed by the decimal index. Index 3 gives
        /// "HDeqptEgrBytes1w-3". This must follow the "HDeqptEgrBytes1w-{index}" pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptEgrBytes1w-{0}", index.ToString());

        }

        public string MakePDn() {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties with a length bound, from 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows an empty value, one value from the list, or up to 58 of them
        /// separated by commas, for example "maxLow,avgMajor".
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the only property marked Naming. Its value is part of the relative name, so
        /// changing it makes the object a different one in the tree.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// ModTs accepts "defaultValue" and "never" in addition to timestamps such as
        /// "2020-01-31T23:59:59.123+05:30". The fraction and the offset are both optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart take the same timestamp pattern as ModTs but list no named
        /// constants here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. It accepts up to three comma-separated
        /// values from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Type description used by the SDK. It gives the class name, the XML tag, the naming
        /// pattern, and the admin privilege. The object is OutputOnly, so the controller produces
        /// it. The list names every property described above, so a new field needs its own meta
        /// entry added here too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytesHist1w", "eqptEgrBytesHist1w", "HDeqptEgrBytes1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
	}
}
