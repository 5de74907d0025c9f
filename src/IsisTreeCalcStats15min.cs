using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
namespace Calranex.Aci
{
/// <summary>
/// Tree Computation statistics
/// </summary>
public class IsisTreeCalcStats15min : ManagedObject
{
private uint avgCalcEffAvg;
private uint avgCalcEffBase;
private uint avgCalcEffCum;
private uint avgCalcEffLast;
private uint avgCalcEffMax;
private uint avgCalcEffMin;
private uint avgCalcEffPer;
private double avgCalcEffRate;
private ushort avgCalcEffSpct;
private string avgCalcEffThr;
private int avgCalcEffTr;
private uint avgCalcEffTrBase;
private uint calcEffAvg;
private uint calcEffBase;
private uint calcEffCum;
private uint calcEffLast;
private uint calcEffMax;
private uint calcEffMin;
private uint calcEffPer;
private double calcEffRate;
private ushort calcEffSpct;
private string calcEffThr;
private int calcEffTr;
private uint calcEffTrBase;
private string childAction;
private ushort cnt;
private uint lastCollOffset;
private string modTs;
private string repIntvEnd;
private string repIntvStart;
private ulong runsAvg;
private ulong runsBase;
private ulong runsCum;
private ulong runsLast;
private ulong runsMax;
private ulong runsMin;
private ulong runsPer;
private double runsRate;
private ushort runsSpct;
private string runsThr;
private long runsTr;
private ulong runsTrBase;
/// <summary>
/// Mask with the low four bits set; MarkDirty stores it in dirtyMask0 to flag every field at once.
/// </summary>
private const uint FLD_MASK0 = 15u;

/// <summary>
/// The same privilege names are repeated in the Meta constructor below, so a change to one list has
/// to be made in the other as well.
/// </summary>
public new static string[] AccessPrivilege = {
"access-protocol-l3",
"admin",
"fabric-protocol-l3",
"tenant-ext-protocol-l3",
"tenant-protocol-l3"};

/// <summary>
/// Mo metadata properties
/// </summary>

#region PropertyMeta
/// <summary>
/// A property metadata for the AvgCalcEffAvg
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffBase
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffCum
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffLast
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffMax
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffMin
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffPer
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffRate
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffSpct
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffThr
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffTr
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(System.Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the AvgCalcEffTrBase
/// </summary>

public readonly static AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffAvg
/// </summary>

public readonly static AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffBase
/// </summary>

public readonly static AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffCum
/// </summary>

public readonly static AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffLast
/// </summary>

public readonly static AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffMax
/// </summary>

public readonly static AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffMin
/// </summary>

public readonly static AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffPer
/// </summary>

public readonly static AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffRate
/// </summary>

public readonly static AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffSpct
/// </summary>

public readonly static AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffThr
/// </summary>

public readonly static AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffTr
/// </summary>

public readonly static AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(System.Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the CalcEffTrBase
/// </summary>

public readonly static AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the Cnt
/// </summary>

public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the Dn
/// </summary>

public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the LastCollOffset
/// </summary>

public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the ModTs
/// </summary>

public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RepIntvEnd
/// </summary>

public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RepIntvStart
/// </summary>

public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the Rn
/// </summary>

public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsAvg
/// </summary>

public readonly static AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsBase
/// </summary>

public readonly static AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsCum
/// </summary>

public readonly static AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsLast
/// </summary>

public readonly static AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsMax
/// </summary>

public readonly static AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsMin
/// </summary>

public readonly static AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsPer
/// </summary>

public readonly static AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsRate
/// </summary>

public readonly static AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsSpct
/// </summary>

public readonly static AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsThr
/// </summary>

public readonly static AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsTr
/// </summary>

public readonly static AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the RunsTrBase
/// </summary>

public readonly static AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// A property metadata for the Status
/// </summary>

public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
#endregion




/// <summary>
/// A mo meta object that describes the managed object.
/// </summary>

public readonly static AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats15min", "isisTreeCalcStats15min", "CDisisTreeCalcStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { AvgCalcEffAvgMeta, AvgCalcEffBaseMeta, AvgCalcEffCumMeta, AvgCalcEffLastMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, AvgCalcEffTrBaseMeta, CalcEffAvgMeta, CalcEffBaseMeta, CalcEffCumMeta, CalcEffLastMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CalcEffTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsBaseMeta, RunsCumMeta, RunsLastMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, RunsTrBaseMeta, StatusMeta }) ;
/// <summary>
/// A constructor that initializes the local properties of the object
/// </summary>
public IsisTreeCalcStats15min()
{
}

/// <summary>
/// A constructor that creates a local child of the parent managed object.
/// </summary>
/// <param name="pMo">The parent managed object.</param>
public IsisTreeCalcStats15min(ManagedObject pMo) 
{
// The parent is linked before this object registers itself with the parent, so the new child
// already knows its parent when AddManagedObject runs.
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);

}

/// <summary>
/// Marks all properties of the managed object as modified.
/// </summary>
public override void MarkDirty()
{
    // The whole mask is replaced, not OR-ed, so any bits outside FLD_MASK0 are cleared.
    dirtyMask0 = FLD_MASK0;
}
#region Properties

/// <summary>
/// Avg. Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffAvg
{
get
{
    return avgCalcEffAvg;
}
}
/// <summary>
/// Baseline of previous average Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffBase
{
get
{
    return avgCalcEffBase;
}
}
/// <summary>
/// Cumulative Avg. Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffCum
{
get
{
    return avgCalcEffCum;
}
}
/// <summary>
/// Last Avg. Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffLast
{
get
{
    return avgCalcEffLast;
}
}
/// <summary>
/// Maximum Avg. Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffMax
{
get
{
    return avgCalcEffMax;
}
}
/// <summary>
/// Minimum Avg. Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffMin
{
get
{
    return avgCalcEffMin;
}
}
/// <summary>
/// Periodic Avg. Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffPer
{
get
{
    return avgCalcEffPer;
}
}
/// <summary>
/// Average Computational Effort Rate per second
/// The value of this property is a floating point number.
/// </summary>
public double AvgCalcEffRate
{
get
{
    return avgCalcEffRate;
}
}
/// <summary>
/// Avg. Computational Effort Spike Count of samples exceeding threshold
/// The value of this property is an unsigned 16-bit integer.
/// </summary>
public ushort AvgCalcEffSpct
{
get
{
    return avgCalcEffSpct;
}
}
/// <summary>
/// Indication of threshold crossed for Avg. Computational Effort
/// The value of this property is one of the following:
/// 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'.
/// </summary>
public string AvgCalcEffThr
{
get
{
    return avgCalcEffThr;
}
}
/// <summary>
/// Series trend of Avg. Computational Effort
/// The value of this property is a signed 32-bit integer.
/// </summary>
public int AvgCalcEffTr
{
get
{
    return avgCalcEffTr;
}
}
/// <summary>
/// Trend baseline of Avg. Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint AvgCalcEffTrBase
{
get
{
    return avgCalcEffTrBase;
}
}
/// <summary>
/// Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffAvg
{
get
{
    return calcEffAvg;
}
}
/// <summary>
/// Baseline of previous Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffBase
{
get
{
    return calcEffBase;
}
}
/// <summary>
/// Cumulative Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffCum
{
get
{
    return calcEffCum;
}
}
/// <summary>
/// Last Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffLast
{
get
{
    return calcEffLast;
}
}
/// <summary>
/// Maximum Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffMax
{
get
{
    return calcEffMax;
}
}
/// <summary>
/// Minimum Computational Effort during computation interval
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffMin
{
get
{
    return calcEffMin;
}
}
/// <summary>
/// Periodic Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffPer
{
get
{
    return calcEffPer;
}
}
/// <summary>
/// Computational Effort Rate per second
/// The value of this property is a floating point number.
/// </summary>
public double CalcEffRate
{
get
{
    return calcEffRate;
}
}
/// <summary>
/// Computational Effort Spike Count of samples exceeding threshold
/// The value of this property is an unsigned 16-bit integer.
/// </summary>
public ushort CalcEffSpct
{
get
{
    return calcEffSpct;
}
}
/// <summary>
/// Indication of threshold crossed for Computational Effort
/// The value of this property is one of the following:
/// 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'.
/// </summary>
public string CalcEffThr
{
get
{
    return calcEffThr;
}
}
/// <summary>
/// Series trend of Computational Effort
/// The value of this property is a signed 32-bit integer.
/// </summary>
public int CalcEffTr
{
get
{
    return calcEffTr;
}
}
/// <summary>
/// Trend baseline of Computational Effort
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint CalcEffTrBase
{
get
{
    return calcEffTrBase;
}
}
/// <summary>
/// The value of this property is of type <see cref="string"/>.
/// </summary>
protected internal string ChildAction
{
get
{
    return childAction;
}
}
/// <summary>
/// The collection length
/// The value of this property is an unsigned 16-bit integer.
/// </summary>
public ushort Cnt
{
get
{
    return cnt;
}
}
/// <summary>
/// Collection Failure Offset Count
/// The value of this property is an unsigned 32-bit integer.
/// </summary>
public uint LastCollOffset
{
get
{
    return lastCollOffset;
}
}
/// <summary>
/// The timestamp of the last modification for the Mo or it's contents
/// The value of this property is patterned using ((defaultValue|never|[0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?).
/// </summary>
public string ModTs
{
get
{
    return modTs;
}
}
/// <summary>
/// The end timestamp of the reporting interval
/// The value of this property is a string having the pattern ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?.
/// </summary>
public string RepIntvEnd
{
get
{
    return repIntvEnd;
}
}
/// <summary>
/// The start timestamp of the reporting interval
/// The value of this property is a string having the pattern ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?.
/// </summary>
public string RepIntvStart
{
get
{
    return repIntvStart;
}
}
/// <summary>
/// Avg. Computational Effort computation runs during computation interval
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsAvg
{
get
{
    return runsAvg;
}
}
/// <summary>
/// Baseline of Avg. Computational Effort computation runs
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsBase
{
get
{
    return runsBase;
}
}
/// <summary>
/// Cumulative Avg. Computational Effort computation runs
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsCum
{
get
{
    return runsCum;
}
}
/// <summary>
/// Last Avg. Computational Effort computation runs during computation interval
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsLast
{
get
{
    return runsLast;
}
}
/// <summary>
/// Maximum Avg. Computational Effort computation runs during computation interval
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsMax
{
get
{
    return runsMax;
}
}
/// <summary>
/// Minimum Avg. Computational Effort computation runs during computation interval
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsMin
{
get
{
    return runsMin;
}
}
/// <summary>
/// Periodic Avg. Computational Effort computation runs
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsPer
{
get
{
    return runsPer;
}
}
/// <summary>
/// Avg. Computational Effort computation runs Rate per second
/// The value of this property is a floating point number.
/// </summary>
public double RunsRate
{
get
{
    return runsRate;
}
}
/// <summary>
/// Avg. Computational Effort computation runs Spike Count of samples exceeding threshold
/// The value of this property is an unsigned 16-bit integer.
/// </summary>
public ushort RunsSpct
{
get
{
    return runsSpct;
}
}
/// <summary>
/// Indication of threshold crossed for Avg. Computational Effort computation runs
/// The value of this property is one of the following:
/// 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'.
/// </summary>
public string RunsThr
{
get
{
    return runsThr;
}
}
/// <summary>
/// Avg. Computational Effort computation runs Series trend
/// The value of this property is a signed 64-bit integer.
/// </summary>
public long RunsTr
{
get
{
    return runsTr;
}
}
/// <summary>
/// Trend baseline of Avg. Computational Effort computation runs
/// The value of this property is an unsigned 64-bit integer.
/// </summary>
public ulong RunsTrBase
{
get
{
    return runsTrBase;
}
}
#endregion
#region Methods
/// <summary>
/// Adds a child object to the current mo.
/// </summary>
/// <summary>
/// <param name="mo">The managed object to add as a child.</param>
/// </summary>
public void AddChild(ManagedObject mo)
{
    // No check for null or duplicates; the same object can be added more than once.
    child.Add(mo);
}
/// <summary>
/// Writes the mo to the XmlWriter.
/// </summary>
/// <param name="w">The xml writer object that writes the XML content.</param>
/// <param name="option"> XmlOptions can be used to tune which part of mo to be written. All - writes all the content irrespective of whether it has been modified or not, Dirty - writes only the modified part of the mo.</param>
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
{
    // The element name must match the one in Meta, since ClassFactory maps element names back to
    // classes on load.
    WriteXml(w, "isisTreeCalcStats15min", option);
}

/// <summary>
/// Writes the mo to the XmlWriter by appending the argument localName to the start of the element.
/// </summary>
/// <param name="w">The xml writer object that writes the XML content.</param>
/// <param name="localName">The string that is used as the prefix to start element of the mo.</param>
/// <param name="option"> XmlOptions can be used to tune which part of mo to be written. All - writes all the content irrespective of whether it has been modified or not, Dirty - writes only the modified part of the mo.</param>
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
{
    // With the Dirty option a clean object writes nothing at all, not even an empty element.
    if (option == WriteXmlOption.Dirty && !IsDirty())
    {
        return;
    }
    w.WriteStartElement(localName);
    // Every attribute is guarded on All, so a dirty object written with the Dirty option gives
    // only an empty element plus its children. Field dirty bits are never checked here.
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffBase", XmlConvert.ToString(avgCalcEffBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffLast", XmlConvert.ToString(avgCalcEffLast));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
    // A null string field is passed as it is; XmlWriter writes it as an empty attribute value, so
    // an unset field and an empty string read back the same way.
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("avgCalcEffTrBase", XmlConvert.ToString(avgCalcEffTrBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffBase", XmlConvert.ToString(calcEffBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffLast", XmlConvert.ToString(calcEffLast));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffThr", calcEffThr);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("calcEffTrBase", XmlConvert.ToString(calcEffTrBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("childAction", childAction);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("dn", dn);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("modTs", modTs);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("repIntvStart", repIntvStart);
    // The same fallback is used on output, so a record that only has a dn still writes an rn, here
    // the text after the last '/'; a dn with no '/' is written unchanged.
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsBase", XmlConvert.ToString(runsBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsLast", XmlConvert.ToString(runsLast));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsThr", runsThr);
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("runsTrBase", XmlConvert.ToString(runsTrBase));
    if (WriteXmlOption.All == option )
        w.WriteAttributeString("status", status);

    // Children are written inside this element, before it is closed, so they come out nested under
    // this record in the same order as the child list.
    childWriteXml(w, option);
    w.WriteEndElement();
}

/// <summary>
/// Creates the mo from the XML node structure.
/// </summary>
/// <param name="r">The xml reader object to traverse the xml structure to find the mo structure.</param>
/// <param name="Acihandle">Aci handles access to the underlying MIT for creating, deleting, modifying managed objects.</param>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Read before the attributes are walked, because afterwards the reader is positioned on an
    // attribute node.
    bool isEmpty = r.IsEmptyElement;
    // The handle is set even when it is null, which replaces any handle set earlier.
    SetHandle(Acihandle);
    // Each attribute is matched by exact, case-sensitive name. A value that fails to parse does
    // not stop the load: the field keeps its previous value and the raw text goes into
    // xtraProperty under the name with its first letter upper-cased.
    while (r.MoveToNextAttribute())
    {
        switch (r.Name)
        {
            case "avgCalcEffAvg":
            try
            {
                this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffBase":
            try
            {
                this.avgCalcEffBase = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffCum":
            try
            {
                this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffLast":
            try
            {
                this.avgCalcEffLast = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffMax":
            try
            {
                this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffMin":
            try
            {
                this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffPer":
            try
            {
                this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffRate":
            try
            {
                this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffSpct":
            try
            {
                this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffThr":
            try
            {
                // Plain string fields take the text as it comes; the threshold pattern in the
                // metadata is not checked here.
                this.avgCalcEffThr = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffTr":
            try
            {
                this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "avgCalcEffTrBase":
            try
            {
                this.avgCalcEffTrBase = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffAvg":
            try
            {
                this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffBase":
            try
            {
                this.calcEffBase = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffCum":
            try
            {
                this.calcEffCum = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffLast":
            try
            {
                this.calcEffLast = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffMax":
            try
            {
                this.calcEffMax = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffMin":
            try
            {
                this.calcEffMin = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffPer":
            try
            {
                this.calcEffPer = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffRate":
            try
            {
                this.calcEffRate = XmlConvert.ToDouble(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffSpct":
            try
            {
                this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffThr":
            try
            {
                this.calcEffThr = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffTr":
            try
            {
                this.calcEffTr = XmlConvert.ToInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "calcEffTrBase":
            try
            {
                this.calcEffTrBase = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "childAction":
            try
            {
                this.childAction = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "cnt":
            try
            {
                // A cnt above 65535 does not fit in ushort, so it fails to parse and goes to
                // xtraProperty instead.
                this.cnt = XmlConvert.ToUInt16(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "dn":
            try
            {
                // dn is stored here so that a later rn attribute in this same element can fall
                // back to its last segment.
                this.dn = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "lastCollOffset":
            try
            {
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "modTs":
            try
            {
                this.modTs = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "repIntvEnd":
            try
            {
                this.repIntvEnd = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "repIntvStart":
            try
            {
                this.repIntvStart = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "rn":
            try
            {
                // An empty rn attribute falls back to the last path segment of dn, for example dn
                // "a/b/c" gives rn "c". This only works if dn was read earlier in the same
                // attribute walk; when rn comes before dn, dn is still unset here and the empty
                // value is kept.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsAvg":
            try
            {
                this.runsAvg = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsBase":
            try
            {
                this.runsBase = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsCum":
            try
            {
                this.runsCum = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsLast":
            try
            {
                this.runsLast = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsMax":
            try
            {
                this.runsMax = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsMin":
            try
            {
                this.runsMin = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsPer":
            try
            {
                this.runsPer = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsRate":
            try
            {
                this.runsRate = XmlConvert.ToDouble(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsSpct":
            try
            {
                this.runsSpct = XmlConvert.ToUInt16(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsThr":
            try
            {
                this.runsThr = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsTr":
            try
            {
                // runsTr is signed, so negative trend values parse. Values below zero for the
                // unsigned fields fail instead and go to xtraProperty.
                this.runsTr = XmlConvert.ToInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "runsTrBase":
            try
            {
                this.runsTrBase = XmlConvert.ToUInt64(r.Value);
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;
            case "status":
            try
            {
                // status is the only ReadWrite property in the metadata, but here it is loaded
                // exactly like the read-only ones.
                this.status = r.Value.ToString();
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            break;

            default:
                // Attributes this class does not know are kept as raw strings rather than dropped,
                // so newer or unexpected fields survive a load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                break;
        }
    }
    // An element written as <x/> has no content and no end tag, so reading on would consume the
    // parent's following nodes; the flag is taken before the attribute walk because
    // MoveToNextAttribute leaves the reader on an attribute, where IsEmptyElement no longer
    // reports the element's state.
    if (isEmpty)
    {
        return;
    }
    
    // Child elements are read depth-first: each nested element becomes a child object through
    // ClassFactory and then reads its own subtree, so when this loop resumes the reader is past
    // that child, and the first EndElement it meets is this element's own closing tag.
    while (r.Read())
    {
        // Returning on EndElement leaves the reader on this element's end tag, so the caller's own
        // read loop moves past it.
        if (r.NodeType == XmlNodeType.EndElement)
        {
            return;
        }
        // Text, whitespace and comment nodes between child elements are skipped; only elements
        // become children.
        if (r.NodeType != XmlNodeType.Element)
        {
            continue;
        }
        // The element name picks the class, so the result depends entirely on the names
        // ClassFactory knows.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        // The child is stored as an AciBase, so anything ClassFactory returns is accepted without
        // a type check.
        this.child.Add(ch);
        // The child is added to the list before it loads, so it stays in the list even if its own
        // load throws.
        ch.LoadFromXml(r, Acihandle);
    
}
}

/// <summary>
/// Always returns the fixed text "None"; it does not look at dn or at any parent.
/// </summary>
public string MakePDn()
{
    return String.Format("None");
}
#endregion
}
}
