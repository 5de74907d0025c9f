using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
  /// <summary>
  /// Received Lifetime Error Packets statistics.
  /// </summary>
  public class CompRcvdErrPkts1h : ManagedObject
  {
    /// <summary>
    /// Creates an unattached object. Its parent, dn and rn are left unset until they are loaded or
    /// assigned.
    /// </summary>
    public CompRcvdErrPkts1h():base()
    {
    }
    /// <summary>
    /// Links this object into a parent tree. The parent pointer is set first, and then the object
    /// is appended to the parent's children, so the parent's list never holds an object that does
    /// not point back to it. A null pMo fails on the second call, after nothing has been added.
    /// </summary>
    public CompRcvdErrPkts1h(ManagedObject pMo) : base()
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Bit mask with the low four bits set (binary 1111). MarkDirty assigns it in one step,
    /// flagging those bits together.
    /// </summary>
    private const UInt32 FLD_MASK0 = 15;
    public override void MarkDirty()
    {
      // This overwrites dirtyMask0 rather than OR-ing into it, so any other bits in it are
      // cleared.
      dirtyMask0 = FLD_MASK0;
    }
    private string childAction;
    /// <summary>
    /// ChildAction (protected property, for customer code please use the subclassed property)
    /// </summary>
    protected internal string ChildAction
    {
      get { return this.childAction; }
    }
    // Count. The counter value.
    private ushort cnt;
    /// <summary>
    /// Count. The counter value.
    /// </summary>
    public ushort Cnt
    {
      // cnt is held as a ushort, so values read from XML are limited to 0 to 65535.
      get { return this.cnt; }
    }
    // Average. The average rate over the reporting interval.
    private UInt64 dropAvg;
    /// <summary>
    /// Average. The average rate over the reporting interval.
    /// </summary>
    public ulong DropAvg
    {
      get { return this.dropAvg; }
    }
    // Base value for cumulative counter (2/64 of current count).
    private UInt64 dropBase;
    /// <summary>
    /// Base value for cumulative counter (2/64 of current count).
    /// </summary>
    public ulong DropBase
    {
      get { return this.dropBase; }
    }
    // Cumulative. The total value since the counter was last cleared.
    private UInt64 dropCum;
    /// <summary>
    /// Cumulative. The total value since the counter was last cleared.
    /// </summary>
    public ulong DropCum
    {
      get { return this.dropCum; }
    }
    // Last. The most recent measured value.
    private UInt64 dropLast;
    /// <summary>
    /// Last. The most recent measured value.
    /// </summary>
    public ulong DropLast
    {
      get { return this.dropLast; }
    }
    // Maximum. The highest measured value during the reporting interval.
    private UInt64 dropMax;
    /// <summary>
    /// Maximum. The highest measured value during the reporting interval.
    /// </summary>
    public ulong DropMax
    {
      get { return this.dropMax; }
    }
    // Minimum. The lowest measured value over the reporting interval.
    private UInt64 dropMin;
    /// <summary>
    /// Minimum. The lowest measured value over the reporting interval.
    /// </summary>
    public ulong DropMin
    {
      get { return this.dropMin; }
    }
    // The periodic counter value.
    private UInt64 dropPer;
    /// <summary>
    /// The periodic counter value.
    /// </summary>
    public ulong DropPer
    {
      get { return this.dropPer; }
    }
    // Rate. The average number of measured changes during the sample period.
    private double dropRate;
    /// <summary>
    /// Rate. The average number of measured changes during the sample period.
    /// </summary>
    public double DropRate
    {
      // A double rather than an integer, so a fractional rate survives the write and read round
      // trip.
      get { return this.dropRate; }
    }
    // Spct. The number of exponentially weighted moving average (EWMA) related occurrences.
    private ushort dropSpct;
    /// <summary>
    /// Spct. The number of exponentially weighted moving average (EWMA) related occurrences.
    /// </summary>
    public ushort DropSpct
    {
      get { return this.dropSpct; }
    }
    // The stats threshold.
    private string dropThr;
    /// <summary>
    /// The stats threshold.
    /// </summary>
    public string DropThr
    {
      // Stored as raw text. It is a comma-separated flag list as described by DropThrMeta.
      get { return this.dropThr; }
    }
    // Trend. The rate of change since the last measurement.
    private Int64 dropTr;
    /// <summary>
    /// Trend. The rate of change since the last measurement.
    /// </summary>
    public long DropTr
    {
      // Signed, unlike the other drop counters, so it can hold a falling trend.
      get { return this.dropTr; }
    }
    // Trend Base. The base value for trend.
    private UInt64 dropTrBase;
    /// <summary>
    /// Trend Base. The base value for trend.
    /// </summary>
    public ulong DropTrBase
    {
      get { return this.dropTrBase; }
    }
    // Average. The average rate over the reporting interval.
    private UInt64 errorAvg;
    /// <summary>
    /// Average. The average rate over the reporting interval.
    /// </summary>
    public ulong ErrorAvg
    {
      get { return this.errorAvg; }
    }
    // Base value for cumulative counter (2/64 of current count).
    private UInt64 errorBase;
    /// <summary>
    /// Base value for cumulative counter (2/64 of current count).
    /// </summary>
    public ulong ErrorBase
    {
      get { return this.errorBase; }
    }
    // Cumulative. The total value since the counter was last cleared.
    private UInt64 errorCum;
    /// <summary>
    /// Cumulative. The total value since the counter was last cleared.
    /// </summary>
    public ulong ErrorCum
    {
      get { return this.errorCum; }
    }
    // Last. The most recent measured value.
    private UInt64 errorLast;
    /// <summary>
    /// Last. The most recent measured value.
    /// </summary>
    public ulong ErrorLast
    {
      get { return this.errorLast; }
    }
    // Maximum. The highest measured value during the reporting interval.
    private UInt64 errorMax;
    /// <summary>
    /// Maximum. The highest measured value during the reporting interval.
    /// </summary>
    public ulong ErrorMax
    {
      get { return this.errorMax; }
    }
    // Minimum. The lowest measured value over the reporting interval.
    private UInt64 errorMin;
    /// <summary>
    /// Minimum. The lowest measured value over the reporting interval.
    /// </summary>
    public ulong ErrorMin
    {
      get { return this.errorMin; }
    }
    // The periodic counter value.
    private UInt64 errorPer;
    /// <summary>
    /// The periodic counter value.
    /// </summary>
    public ulong ErrorPer
    {
      get { return this.errorPer; }
    }
    // Rate. The average number of measured changes during the sample period.
    private double errorRate;
    /// <summary>
    /// Rate. The average number of measured changes during the sample period.
    /// </summary>
    public double ErrorRate
    {
      get { return this.errorRate; }
    }
    // Spct. The number of exponentially weighted moving average (EWMA) related occurrences.
    private ushort errorSpct;
    /// <summary>
    /// Spct. The number of exponentially weighted moving average (EWMA) related occurrences.
    /// </summary>
    public ushort ErrorSpct
    {
      get { return this.errorSpct; }
    }
    // The stats threshold.
    private string errorThr;
    /// <summary>
    /// The stats threshold.
    /// </summary>
    public string ErrorThr
    {
      get { return this.errorThr; }
    }
    // Trend. The rate of change since the last measurement.
    private Int64 errorTr;
    /// <summary>
    /// Trend. The rate of change since the last measurement.
    /// </summary>
    public long ErrorTr
    {
      get { return this.errorTr; }
    }
    // Trend Base. The base value for trend.
    private UInt64 errorTrBase;
    /// <summary>
    /// Trend Base. The base value for trend.
    /// </summary>
    public ulong ErrorTrBase
    {
      get { return this.errorTrBase; }
    }
    // Offset duration since last sampling interval end time. This interval did not have enough samples to complete one bucket or data flow was not active.
    private UInt32 lastCollOffset;
    /// <summary>
    /// Offset duration since last sampling interval end time. This interval did not have enough samples to complete one bucket or data flow was not active.
    /// </summary>
    public uint LastCollOffset
    {
      // 32-bit unsigned, so 0 to 4294967295.
      get { return this.lastCollOffset; }
    }
    // Time of last update
    private string modTs;
    /// <summary>
    /// Time of last update
    /// </summary>
    public string ModTs
    {
      // Kept as the raw text from XML and not converted to a DateTime, so "never" and other
      // literal values pass through unchanged.
      get { return this.modTs; }
    }
    // The ending time of the reporting interval.
    private string repIntvEnd;
    /// <summary>
    /// The ending time of the reporting interval.
    /// </summary>
    public string RepIntvEnd
    {
      get { return this.repIntvEnd; }
    }
    // The start time of the reporting interval.
    private string repIntvStart;
    /// <summary>
    /// The start time of the reporting interval.
    /// </summary>
    public string RepIntvStart
    {
      get { return this.repIntvStart; }
    }
    /// <summary>
    /// Only declared in this file and never filled here.
    /// </summary>
    private static Dictionary<string, int> propertyKeys;
    public static string[] AccessPrivilege = {"admin"};
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// dn and rn are limited to 0 to 256 characters; the other properties carry no length limits.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// The threshold is a comma-separated list of flag names. The repeated group allows up to 57
    /// "name," entries followed by at most one final name, so at most 58 flags, and the empty
    /// string also matches. The value read from XML is stored without being checked against this
    /// pattern.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// Same flag-list rule as the drop threshold: comma-separated names from the fixed set, at most
    /// 58 of them.
    /// </summary>
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// The timestamp pattern is year-month-day, then 'T', then hours, minutes and seconds on a
    /// 24-hour clock. Optional three-digit milliseconds follow, then an optional positive offset.
    /// The literal values "defaultValue" and "never" are also allowed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"
    , "never"}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// Same timestamp pattern as modTs, but without the extra literal values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
    , new string[] {"0-4294967295"}
    );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// Status is the only writable property. It takes up to three of created, modified and deleted,
    /// separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
    , new string[] {"0-4294967295"}
    );
    /// <summary>
    /// The order of this property array is the order in which the metadata lists the properties.
    /// The class is output-only and limited to the admin privilege, and its relative name prefix is
    /// "CDcompRcvdErrPkts1h".
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1h", "compRcvdErrPkts1h", "CDcompRcvdErrPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}
    , new string[] {"admin"}
    , new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, }
    );
    /// <summary>
    /// Add a child
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      // The cast throws InvalidCastException when the object is not an AciBase, and nothing is
      // added in that case.
      child.Add((AciBase)mo);
    }
    /// <summary>
    /// WriteXml
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Writes under the class's own XML element name. The overload below lets a caller choose a
      // different element name.
      WriteXml(w, "compRcvdErrPkts1h", option);
    }
    /// <summary>
    /// WriteXml
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option, an object with no dirty bits produces no output at all, not even an
      // empty element. Every attribute below is written only for All, so a dirty object writes
      // just its element and its children.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
      {
        // XmlWriter writes a null value as an empty attribute, so an unset string field appears as
        // childAction="" rather than being omitted.
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)this.dropAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong)this.dropBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)this.dropCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong)this.dropLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)this.dropMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)this.dropMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)this.dropPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropRate", XmlConvert.ToString((double)this.dropRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropSpct", XmlConvert.ToString((ushort)this.dropSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropThr", this.dropThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropTr", XmlConvert.ToString((long)this.dropTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong)this.dropTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong)this.errorAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorBase", XmlConvert.ToString((ulong)this.errorBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong)this.errorCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorLast", XmlConvert.ToString((ulong)this.errorLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong)this.errorMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong)this.errorMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong)this.errorPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorRate", XmlConvert.ToString((double)this.errorRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorSpct", XmlConvert.ToString((ushort)this.errorSpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorThr", this.errorThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorTr", XmlConvert.ToString((long)this.errorTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("errorTrBase", XmlConvert.ToString((ulong)this.errorTrBase));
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
        // This uses the same fallback as LoadFromXml: when rn is unset but dn is known, the
        // emitted rn is the last path segment of dn. The field itself stays unchanged.
        w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", this.status);
      }
      // Children are written after all attributes because XmlWriter accepts attributes only before
      // any child content of the element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    /// <summary>
    /// LoadFromXml
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement has to be read here, while the reader is still on the element. Once
      // MoveToNextAttribute moves the reader onto an attribute, IsEmptyElement reports false, and
      // a self-closing element would then be taken as having child content.
      bool skipNext = r.IsEmptyElement;
      // The handle is set before any child is read, and the same handle is passed to every child,
      // so the whole subtree shares it.
      this.SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch(r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // XmlConvert.ToUInt16 throws for values above 65535. The catch below turns that into
              // an extra property rather than a failed load.
              this.cnt = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "dropAvg":
              this.dropAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropBase":
              this.dropBase = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropCum":
              this.dropCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropLast":
              this.dropLast = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropMax":
              this.dropMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropMin":
              this.dropMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropPer":
              this.dropPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropRate":
              // Parsing is culture-invariant and accepts "INF" and "NaN", matching what WriteXml
              // emits.
              this.dropRate = XmlConvert.ToDouble(r.Value);
              break;
            case "dropSpct":
              this.dropSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "dropThr":
              this.dropThr = r.Value;
              break;
            case "dropTr":
              // The trend fields are signed, so a negative value such as "-12" is valid here,
              // unlike for the other counters.
              this.dropTr = XmlConvert.ToInt64(r.Value);
              break;
            case "dropTrBase":
              this.dropTrBase = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorAvg":
              this.errorAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorBase":
              this.errorBase = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorCum":
              this.errorCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorLast":
              this.errorLast = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorMax":
              this.errorMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorMin":
              this.errorMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorPer":
              this.errorPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "errorRate":
              this.errorRate = XmlConvert.ToDouble(r.Value);
              break;
            case "errorSpct":
              this.errorSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "errorThr":
              this.errorThr = r.Value;
              break;
            case "errorTr":
              this.errorTr = XmlConvert.ToInt64(r.Value);
              break;
            case "errorTrBase":
              this.errorTrBase = XmlConvert.ToUInt64(r.Value);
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
              // An empty rn is filled in from the text after the last slash of dn. The pattern
              // strips everything up to the final '/', so a dn of "a/b/CDcompRcvdErrPkts1h" gives
              // "CDcompRcvdErrPkts1h". This only works if dn was read before rn, because this
              // loop takes attributes in document order. If rn comes first, or dn is empty, the
              // empty value is stored as it is.
              this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
              break;
            case "status":
              this.status = r.Value;
              break;
            default:
              // Attributes this class does not know are kept as extra properties, with the first
              // letter raised to upper case, so "fooBar" is stored as "FooBar".
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // A value that XmlConvert cannot parse, such as "70000" for a ushort field, a negative
          // number for an unsigned one, or non-numeric text, is not lost. It goes into
          // xtraProperty under the capitalised attribute name, and the typed field keeps its
          // previous value.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no child nodes and no end tag. Reading further here would
      // consume the parent's following nodes.
      if (skipNext)
        return;
      // Each child's LoadFromXml consumes its own subtree up to and including its end tag. The
      // first EndElement seen at this level is therefore this element's own, and reading stops
      // there.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
          return;
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The child's concrete type is chosen by its element name. The child is attached to this
        // object before it is loaded, so it is already in the list even if loading it fails
        // partway.
        AciBase child = ClassFactory.CreateObject(r.Name);
        // The cast repeats the declared type of child and has no effect.
        this.child.Add((AciBase)child);
        child.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// <para>Set the relative naming attributes for this class.</para>
    /// </summary>
    /// <returns>
    /// The relative name "CDcompRcvdErrPkts1h".
    /// </returns>
    public override string MakeRn()
    {
      // The relative name is a fixed string with no naming properties, so a parent can hold at
      // most one object of this class under this name.
      return string.Format("CDcompRcvdErrPkts1h");
    }
    /// <summary>
    /// Get the parent distinguished name for this class.
    /// </summary>
    /// <returns>
    /// The parent distinguished name for the object being queried.
    /// </returns>
    public string MakePDn()
    {
      // Returns the literal text "None" rather than a path built from a parent.
      return string.Format("None");
    }
  }
}
