/*
 * Holds one weekly histogram record of received-packet counters, split into broadcast, multicast
 * and total groups that each carry the same nine statistics, plus a count, an interval index and
 * timestamps. Instances are filled only by LoadFromXml, which parses attributes into the private
 * fields and builds child objects through ClassFactory, recursing into each child. The public
 * properties are read-only views of those fields. WriteXml turns the same fields back into one XML
 * element, and MakeRn rebuilds the relative name from index using the pattern declared in Meta.
 * The static property metas and Meta describe each attribute's type, access and allowed text for
 * the surrounding framework.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
/// <summary>
///Received Packets Statistics histogram for Duration 1 Week
/// Managed Object Class: compRcvdPktsHist1w
/// Managed Object CName: compRcvdPktsHist1w
/// </summary>
public class CompRcvdPktsHist1w : ManagedObject
{
/// <summary>
/// Broadcast statistics. The same group of nine fields is repeated below for multicast and total,
/// with the same types in the same order, so a change to one group usually needs the same change in
/// the other two groups, in their metas and in both XML methods.
/// </summary>
private ulong bcastAvg;
private ulong bcastCum;
private ulong bcastMax;
private ulong bcastMin;
private ulong bcastPer;
/// <summary>
/// Rate fields are the only doubles. They are parsed and written with XmlConvert, so infinities and
/// NaN travel as the texts INF, -INF and NaN and read back to the same values.
/// </summary>
private double bcastRate;
/// <summary>
/// Held as ushort, so a value above 65535 in the XML fails to convert and is kept as text in
/// xtraProperty instead.
/// </summary>
private ushort bcastSpct;
/// <summary>
/// Threshold text is stored exactly as read; its allowed form is only described by BcastThrMeta and
/// is not checked in this class.
/// </summary>
private string bcastThr;
/// <summary>
/// The only signed field of the group: ToInt64 accepts a leading minus, while the ulong fields of
/// the group reject it.
/// </summary>
private long bcastTr;
/// <summary>
/// Read and written as an XML attribute but, unlike the other fields, it has no property meta and
/// is not listed in Meta.
/// </summary>
private string childAction;
private ushort cnt;
/// <summary>
/// Naming value that MakeRn turns into the relative name.
/// </summary>
private ushort index;
private uint lastCollOffset;
private ulong mcastAvg;
private ulong mcastCum;
private ulong mcastMax;
private ulong mcastMin;
private ulong mcastPer;
private double mcastRate;
private ushort mcastSpct;
private string mcastThr;
private long mcastTr;
/// <summary>
/// The three timestamps are kept as the received strings, with no conversion to a date type.
/// </summary>
private string modTs;
private string repIntvEnd;
private string repIntvStart;
private ulong totalAvg;
private ulong totalCum;
private ulong totalMax;
private ulong totalMin;
private ulong totalPer;
private double totalRate;
private ushort totalSpct;
private string totalThr;
private long totalTr;

/// <summary>
/// Leaves every field at its default, so numbers read as zero and strings as null until LoadFromXml
/// runs.
/// </summary>
public CompRcvdPktsHist1w()
{
}

/// <summary>
/// Creates a record already attached under an existing parent object.
/// </summary>
public CompRcvdPktsHist1w(ManagedObject pMo)
{
// Sets the back link first, then adds this object to pMo's own collection, so the link runs both
// ways; a null pMo fails at the latest at the AddManagedObject call.
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}

/// <summary>
/// Mark the managed object dirty.
/// </summary>
public override void MarkDirty()
{
// Sets the four low bits of dirtyMask0 at once (15 is binary 1111), replacing any bits already
// there rather than adding to them; WriteXml with the Dirty option then writes this element.
this.dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// One privilege, the same one passed to Meta.
/// </summary>
public static string[] AccessPrivilege = new[] {
"admin",
 };
#region Managed Object Meta
/// <summary>
/// Each property meta pairs a capitalised name with the XML attribute name and the CLR type. All
/// counters are ReadOnly, and every meta in this class passes the same 0-4294967295 range string,
/// whatever the field's type.
/// </summary>
public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Typed Double to match the rate fields; the three rate metas are the only non-integer numeric
/// ones.
/// </summary>
public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(Double),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(UInt16),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// The pattern describes a comma-separated list: up to 57 names each followed by a comma, then at
/// most one more name, so at most 58 entries. Both parts may repeat zero times, so the empty string
/// fits as well. McastThr and TotalThr use the same pattern.
/// </summary>
public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(Int64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Cnt is a ushort, so the ToUInt16 conversion in LoadFromXml caps it at 65535.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Dn and Rn are the only metas given 0 and 256 in the two slots that are null for every other
/// property.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Index is the only meta with Naming access, matching the {index} placeholder in Meta's name
/// pattern.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Typed UInt32, so it is read with ToUInt32 and text above 4294967295 fails to convert.
/// </summary>
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(Double),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(UInt16),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(Int64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
/// seconds 00 to 59, then an optional three-digit fraction and an optional +hh:mm offset. ModTs
/// alone also lists defaultValue and never in the first string array.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});


/// <summary>
/// Same timestamp pattern as ModTs, but with nothing in the first string array.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Status is the only ReadWrite property; its pattern allows up to three of created, modified and
/// deleted, separated by commas.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(UInt64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(Double),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(UInt16),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
, new string[] {}, new string[] {"0-4294967295"});


public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(Int64),
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Class-level meta. The name pattern HDcompRcvdPkts1w-{index} is what MakeRn formats, access is
/// OutputOnly, the privileges mirror AccessPrivilege, and the array lists all 36 property metas in
/// alphabetical order. Adding a property means adding its meta here as well as handling it in both
/// XML methods.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1w", "compRcvdPktsHist1w", "HDcompRcvdPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
new AciPropertyMeta[] {BcastAvgMeta,BcastCumMeta,BcastMaxMeta,BcastMinMeta,BcastPerMeta,BcastRateMeta,BcastSpctMeta,BcastThrMeta,BcastTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,McastAvgMeta,McastCumMeta,McastMaxMeta,McastMinMeta,McastPerMeta,McastRateMeta,McastSpctMeta,McastThrMeta,McastTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TotalAvgMeta,TotalCumMeta,TotalMaxMeta,TotalMinMeta,TotalPerMeta,TotalRateMeta,TotalSpctMeta,TotalThrMeta,TotalTrMeta});
#endregion Managed Object Meta

/// <summary>
/// Read-only views. The fields behind them change only in LoadFromXml, so an instance that was
/// never loaded reports zeros and nulls.
/// </summary>
public ulong BcastAvg { get { return bcastAvg; } }
public ulong BcastCum { get { return bcastCum; } }
public ulong BcastMax { get { return bcastMax; } }
public ulong BcastMin { get { return bcastMin; } }
public ulong BcastPer { get { return bcastPer; } }
public double BcastRate { get { return bcastRate; } }
public ushort BcastSpct { get { return bcastSpct; } }
public string BcastThr { get { return bcastThr; } }
public long BcastTr { get { return bcastTr; } }
/// <summary>
/// Narrower access than the other properties: only derived types and code in the same assembly can
/// read it.
/// </summary>
protected internal string ChildAction { get { return childAction; } }
public ushort Cnt { get { return cnt; } }
public ushort Index { get { return index; } }
public uint LastCollOffset { get { return lastCollOffset; } }
public ulong McastAvg { get { return mcastAvg; } }
public ulong McastCum { get { return mcastCum; } }
public ulong McastMax { get { return mcastMax; } }
public ulong McastMin { get { return mcastMin; } }
public ulong McastPer { get { return mcastPer; } }
public double McastRate { get { return mcastRate; } }
public ushort McastSpct { get { return mcastSpct; } }
public string McastThr { get { return mcastThr; } }
public long McastTr { get { return mcastTr; } }
public string ModTs { get { return modTs; } }
public string RepIntvEnd { get { return repIntvEnd; } }
public string RepIntvStart { get { return repIntvStart; } }
public ulong TotalAvg { get { return totalAvg; } }
public ulong TotalCum { get { return totalCum; } }
public ulong TotalMax { get { return totalMax; } }
public ulong TotalMin { get { return totalMin; } }
public ulong TotalPer { get { return totalPer; } }
public double TotalRate { get { return totalRate; } }
public ushort TotalSpct { get { return totalSpct; } }
public string TotalThr { get { return totalThr; } }
public long TotalTr { get { return totalTr; } }
#region Property Meta Mask
/// <summary>
/// Bits 0 to 3 set; MarkDirty copies this value into dirtyMask0.
/// </summary>
private const UInt32 FLD_MASK0 = 15u;
#endregion Property Meta Mask
private static Dictionary<string, int> propertyIndex;

/// <summary>
/// Adds the object straight to the child list without setting a parent link, unlike the
/// parent-taking constructor; the cast throws InvalidCastException if mo is not an AciBase.
/// </summary>
public void AddChild(ManagedObject mo)
{
child.Add((AciBase)mo);
}

/// <summary>
/// Shorthand that writes under this class's own element name.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
WriteXml(w, "compRcvdPktsHist1w", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
// Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even its
// children.
if (option == WriteXmlOption.Dirty && !IsDirty()) return;
// Every attribute below is gated on All, so under Dirty a dirty object writes a bare element that
// still contains its children. The attributes follow the alphabetical order of the meta list.
w.WriteStartElement(localName);
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastThr", bcastThr);
if (option == WriteXmlOption.All)
w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
// Written even though childAction has no meta of its own.
if (option == WriteXmlOption.All)
w.WriteAttributeString("childAction", childAction);
if (option == WriteXmlOption.All)
w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
if (option == WriteXmlOption.All)
w.WriteAttributeString("dn", dn);
if (option == WriteXmlOption.All)
w.WriteAttributeString("index", XmlConvert.ToString(index));
if (option == WriteXmlOption.All)
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastThr", mcastThr);
if (option == WriteXmlOption.All)
w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
if (option == WriteXmlOption.All)
w.WriteAttributeString("modTs", modTs);
if (option == WriteXmlOption.All)
w.WriteAttributeString("repIntvEnd", repIntvEnd);
if (option == WriteXmlOption.All)
w.WriteAttributeString("repIntvStart", repIntvStart);
// When rn is empty but dn is set, the name is derived from dn. The pattern consumes characters
// while counting square brackets, pushing on [ and popping on ], and only accepts a / reached at
// bracket depth zero; being greedy, it removes everything up to the last such slash. For
// a/b-[x/y]/HDcompRcvdPkts1w-3 the slash inside the brackets is passed over and the result is
// HDcompRcvdPkts1w-3. The stored rn field is left unchanged.
if (option == WriteXmlOption.All)
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if (option == WriteXmlOption.All)
w.WriteAttributeString("status", status);
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalThr", totalThr);
if (option == WriteXmlOption.All)
w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
// Children are written after all attributes and before the end tag, with the same option passed
// down to them.
childWriteXml(w, option);
w.WriteEndElement();
}

/// <summary>
/// Rebuilds the object from the element the reader is on: first its attributes, then its child
/// elements up to this element's end tag.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Captured before moving to the attributes, because once the reader sits on an attribute
    // IsEmptyElement reports false, and a self-closing element would then be read past its end.
    bool isEmpty = r.IsEmptyElement;
    // The handle is stored before parsing and passed to every child created below.
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute())
    {
        try
        {
        // Each known attribute name sets its field. Numbers go through XmlConvert, which throws on
        // malformed or out-of-range text.
        switch (r.Name)
        {
            case "bcastAvg":
                // The ulong counters reject negative text: bcastAvg="-1" makes ToUInt64 throw, so
                // the text goes to xtraProperty and bcastAvg keeps its previous value.
                this.bcastAvg = XmlConvert.ToUInt64(r.Value); break;
            case "bcastCum":
                this.bcastCum = XmlConvert.ToUInt64(r.Value); break;
            case "bcastMax":
                this.bcastMax = XmlConvert.ToUInt64(r.Value); break;
            case "bcastMin":
                this.bcastMin = XmlConvert.ToUInt64(r.Value); break;
            case "bcastPer":
                this.bcastPer = XmlConvert.ToUInt64(r.Value); break;
            case "bcastRate":
                this.bcastRate = XmlConvert.ToDouble(r.Value); break;
            case "bcastSpct":
                this.bcastSpct = XmlConvert.ToUInt16(r.Value); break;
            case "bcastThr":
                this.bcastThr = r.Value; break;
            case "bcastTr":
                this.bcastTr = XmlConvert.ToInt64(r.Value); break;
            case "childAction":
                this.childAction = r.Value; break;
            case "cnt":
                this.cnt = XmlConvert.ToUInt16(r.Value); break;
            case "dn":
                this.dn = r.Value; break;
            case "index":
                this.index = XmlConvert.ToUInt16(r.Value); break;
            case "lastCollOffset":
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "mcastAvg":
                this.mcastAvg = XmlConvert.ToUInt64(r.Value); break;
            case "mcastCum":
                this.mcastCum = XmlConvert.ToUInt64(r.Value); break;
            case "mcastMax":
                this.mcastMax = XmlConvert.ToUInt64(r.Value); break;
            case "mcastMin":
                this.mcastMin = XmlConvert.ToUInt64(r.Value); break;
            case "mcastPer":
                this.mcastPer = XmlConvert.ToUInt64(r.Value); break;
            case "mcastRate":
                this.mcastRate = XmlConvert.ToDouble(r.Value); break;
            case "mcastSpct":
                this.mcastSpct = XmlConvert.ToUInt16(r.Value); break;
            case "mcastThr":
                this.mcastThr = r.Value; break;
            case "mcastTr":
                this.mcastTr = XmlConvert.ToInt64(r.Value); break;
            case "modTs":
                this.modTs = r.Value; break;
            case "repIntvEnd":
                this.repIntvEnd = r.Value; break;
            case "repIntvStart":
                this.repIntvStart = r.Value; break;
            case "rn":
                // Same dn-based derivation as in WriteXml, but it only sees dn if the dn attribute
                // came earlier in the element, since attributes are applied in document order;
                // with rn empty and dn not yet read, rn stays empty.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status":
                this.status = r.Value; break;
            case "totalAvg":
                this.totalAvg = XmlConvert.ToUInt64(r.Value); break;
            case "totalCum":
                this.totalCum = XmlConvert.ToUInt64(r.Value); break;
            case "totalMax":
                this.totalMax = XmlConvert.ToUInt64(r.Value); break;
            case "totalMin":
                this.totalMin = XmlConvert.ToUInt64(r.Value); break;
            case "totalPer":
                this.totalPer = XmlConvert.ToUInt64(r.Value); break;
            case "totalRate":
                this.totalRate = XmlConvert.ToDouble(r.Value); break;
            case "totalSpct":
                this.totalSpct = XmlConvert.ToUInt16(r.Value); break;
            case "totalThr":
                this.totalThr = r.Value; break;
            case "totalTr":
                this.totalTr = XmlConvert.ToInt64(r.Value); break;
            // Unknown attribute names are kept as raw text in xtraProperty, keyed by the name
            // after it passes through Utils.FirstCharUpper.
            default:
                this.xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
                break;
        }
        }
        catch (Exception)
        {
            // A field whose text fails to convert keeps its previous value, and the raw text lands
            // in xtraProperty instead. For cnt="70000", ToUInt16 overflows past 65535, so cnt is
            // unchanged and the text is stored. The indexer overwrites, so this also absorbs a
            // failure of the Add call in the default case.
            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    // A self-closing element has no children and no end tag, so reading further would consume
    // nodes that belong to the parent.
    if (isEmpty) return;
    while (r.Read())
    {
        // Stops at this element's end tag; text, whitespace and other non-element nodes are
        // skipped.
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
// The element name chooses the class to create. The child is added to the list before it loads its
// own attributes and children, using the same handle.
AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
this.child.Add(child);
child.LoadFromXml(r, Acihandle);
    }
}

/// <summary>
/// Relative name from the naming index; for example, index 5 gives HDcompRcvdPkts1w-5, matching
/// Meta's name pattern.
/// </summary>
public override string MakeRn()
{
return string.Format("HDcompRcvdPkts1w-{0}", index.ToString());
}
/// <summary>
/// Returns the literal text None whatever the object's state.
/// </summary>
public string MakePDn()
{
return string.Format("None");
}


}

}
