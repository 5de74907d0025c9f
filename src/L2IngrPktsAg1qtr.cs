/*
 * Holds one read-only statistics record as a managed object. Its fields come in four groups of
 * seven values each (drop, flood, multicast and unicast), alongside a collection count, an offset
 * and three timestamps. LoadFromXml fills the fields from an element's attributes and converts
 * numbers with XmlConvert. Unknown or unparsable attributes are kept in xtraProperty, and nested
 * elements become child objects created through ClassFactory. WriteXml writes the same attribute
 * names back, derives rn from dn when rn is empty, and passes children to childWriteXml. The
 * static AciPropertyMeta fields describe each property's name, type, access and text pattern, and
 * Meta gathers them.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
///<summary>Data collection entry for layer 2 traffic</summary>
public class L2IngrPktsAg1qtr : ManagedObject {
/// <summary>
/// Declared with new, so it hides a member of the same name in ManagedObject: code that holds this
/// object typed as this class reads this field, while code that holds it typed as the base reads
/// the base one. LoadFromXml fills it from the childAction attribute and WriteXml writes it back.
/// </summary>
internal new string childAction;
///<summary>Number of times collection happened and stats were computed</summary>
internal ushort cnt;
///<summary>Cumulative stat since the monitor session started</summary>
internal ulong dropCum;
///<summary>Periodic stat for a sampling interval</summary>
internal ulong dropPer;
///<summary>Computed stat rate over sampling interval</summary>
internal double dropRate;
///<summary>Percent of node capacity</summary>
internal ushort dropSpct;
///<summary>Threshold monitoring statistics</summary>
internal string dropThr;
///<summary>Trigger value of dropTrBase monitored property</summary>
internal long dropTr;
///<summary>Weighted moving average of the monitored property</summary>
internal ulong dropTrBase;
///<summary>Cumulative stat since the monitor session started</summary>
internal ulong floodCum;
///<summary>Periodic stat for a sampling interval</summary>
internal ulong floodPer;
///<summary>Computed stat rate over sampling interval</summary>
internal double floodRate;
///<summary>Percent of node capacity</summary>
internal ushort floodSpct;
///<summary>Threshold monitoring statistics</summary>
internal string floodThr;
///<summary>Trigger value of floodTrBase monitored property</summary>
internal long floodTr;
///<summary>Weighted moving average of the monitored property</summary>
internal ulong floodTrBase;
///<summary>Offset(in seconds) from the report interval for sample collection</summary>
internal uint lastCollOffset;
///<summary>Object last modification time</summary>
internal string modTs;
///<summary>Cumulative stat since the monitor session started</summary>
internal ulong multicastCum;
///<summary>Periodic stat for a sampling interval</summary>
internal ulong multicastPer;
///<summary>Computed stat rate over sampling interval</summary>
internal double multicastRate;
///<summary>Percent of node capacity</summary>
internal ushort multicastSpct;
///<summary>Threshold monitoring statistics</summary>
internal string multicastThr;
///<summary>Trigger value of multicastTrBase monitored property</summary>
internal long multicastTr;
///<summary>Weighted moving average of the monitored property</summary>
internal ulong multicastTrBase;
///<summary>The end time of the report interval</summary>
internal string repIntvEnd;
///<summary>The start time of the report interval</summary>
internal string repIntvStart;
///<summary>Cumulative stat since the monitor session started</summary>
internal ulong unicastCum;
///<summary>Periodic stat for a sampling interval</summary>
internal ulong unicastPer;
///<summary>Computed stat rate over sampling interval</summary>
internal double unicastRate;
///<summary>Percent of node capacity</summary>
internal ushort unicastSpct;
///<summary>Threshold monitoring statistics</summary>
internal string unicastThr;
///<summary>Trigger value of unicastTrBase monitored property</summary>
internal long unicastTr;
///<summary>Weighted moving average of the monitored property</summary>
internal ulong unicastTrBase;
/// <summary>
/// Hides the base constant. MarkDirty copies it into dirtyMask0, and 0xf has its low four bits set.
/// </summary>
internal new const uint FLD_MASK0 = 0xfu;
/// <summary>
/// Static, so one dictionary reference is shared by every instance of this class rather than held
/// per object.
/// </summary>
internal static System.Collections.Generic.Dictionary<string, int> propertyIndex;
/// <summary>
/// Holds the same single privilege as the list passed to Meta below; the two arrays are separate
/// objects, so editing one leaves the other unchanged.
/// </summary>
public static string[] AccessPrivilege = {"admin"};
///<summary>Number of times collection happened and stats were computed</summary>
public ushort Cnt {
// Every public property in this class is get-only and returns its field as is; values change
// through direct writes to the fields, as LoadFromXml makes. cnt is a ushort, so it holds 0 to
// 65535.
get { return this.cnt;}
}
///<summary>Cumulative stat since the monitor session started</summary>
public ulong DropCum {
get { return this.dropCum;}
}
///<summary>Periodic stat for a sampling interval</summary>
public ulong DropPer {
get { return this.dropPer;}
}
///<summary>Computed stat rate over sampling interval</summary>
public double DropRate {
get { return this.dropRate;}
}
///<summary>Percent of node capacity</summary>
public ushort DropSpct {
get { return this.dropSpct;}
}
///<summary>Threshold monitoring statistics</summary>
public string DropThr {
// Returned exactly as read: nothing here checks it against the pattern in DropThrMeta, so it may
// hold any text, or null if no dropThr attribute was ever loaded.
get { return this.dropThr;}
}
///<summary>Trigger value of dropTrBase monitored property</summary>
public long DropTr {
// Signed, unlike the ulong DropTrBase, so a negative value such as -5 loads into this field and
// round-trips through XmlConvert.
get { return this.dropTr;}
}
///<summary>Weighted moving average of the monitored property</summary>
public ulong DropTrBase {
get { return this.dropTrBase;}
}
///<summary>Cumulative stat since the monitor session started</summary>
public ulong FloodCum {
get { return this.floodCum;}
}
///<summary>Periodic stat for a sampling interval</summary>
public ulong FloodPer {
get { return this.floodPer;}
}
///<summary>Computed stat rate over sampling interval</summary>
public double FloodRate {
get { return this.floodRate;}
}
///<summary>Percent of node capacity</summary>
public ushort FloodSpct {
get { return this.floodSpct;}
}
///<summary>Threshold monitoring statistics</summary>
public string FloodThr {
get { return this.floodThr;}
}
///<summary>Trigger value of floodTrBase monitored property</summary>
public long FloodTr {
get { return this.floodTr;}
}
///<summary>Weighted moving average of the monitored property</summary>
public ulong FloodTrBase {
get { return this.floodTrBase;}
}
///<summary>Offset(in seconds) from the report interval for sample collection</summary>
public uint LastCollOffset {
// A uint parsed with XmlConvert.ToUInt32, so text above 4294967295 or with a minus sign does not
// reach this field and ends up in xtraProperty instead.
get { return this.lastCollOffset;}
}
///<summary>Object last modification time</summary>
public string ModTs {
// A plain string that is never parsed into a time value here; callers that need one have to
// convert it themselves and cope with text that does not fit ModTsMeta's pattern.
get { return this.modTs;}
}
///<summary>Cumulative stat since the monitor session started</summary>
public ulong MulticastCum {
get { return this.multicastCum;}
}
///<summary>Periodic stat for a sampling interval</summary>
public ulong MulticastPer {
get { return this.multicastPer;}
}
///<summary>Computed stat rate over sampling interval</summary>
public double MulticastRate {
get { return this.multicastRate;}
}
///<summary>Percent of node capacity</summary>
public ushort MulticastSpct {
get { return this.multicastSpct;}
}
///<summary>Threshold monitoring statistics</summary>
public string MulticastThr {
get { return this.multicastThr;}
}
///<summary>Trigger value of multicastTrBase monitored property</summary>
public long MulticastTr {
get { return this.multicastTr;}
}
///<summary>Weighted moving average of the monitored property</summary>
public ulong MulticastTrBase {
get { return this.multicastTrBase;}
}
///<summary>The end time of the report interval</summary>
public string RepIntvEnd {
// RepIntvEnd and RepIntvStart are separate raw strings; nothing in this class checks that the
// start lies before the end.
get { return this.repIntvEnd;}
}
///<summary>The start time of the report interval</summary>
public string RepIntvStart {
get { return this.repIntvStart;}
}
///<summary>Cumulative stat since the monitor session started</summary>
public ulong UnicastCum {
get { return this.unicastCum;}
}
///<summary>Periodic stat for a sampling interval</summary>
public ulong UnicastPer {
get { return this.unicastPer;}
}
///<summary>Computed stat rate over sampling interval</summary>
public double UnicastRate {
get { return this.unicastRate;}
}
///<summary>Percent of node capacity</summary>
public ushort UnicastSpct {
get { return this.unicastSpct;}
}
///<summary>Threshold monitoring statistics</summary>
public string UnicastThr {
get { return this.unicastThr;}
}
///<summary>Trigger value of unicastTrBase monitored property</summary>
public long UnicastTr {
get { return this.unicastTr;}
}
///<summary>Weighted moving average of the monitored property</summary>
public ulong UnicastTrBase {
get { return this.unicastTrBase;}
}
#pragma warning disable 0108
/// <summary>
/// Each property meta passes ten arguments in the same order: public name, XML attribute name, CLR
/// type, version, access, two numeric slots, a slot holding a regular expression where one is
/// given, a string list and a range list. Every meta here carries the range string 0-4294967295.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
/// <summary>
/// Dn and Rn are the only metas that fill the two numeric slots, both with 0 and 256. Neither has a
/// field declared in this class, since dn and rn are inherited.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
/// <summary>
/// The pattern accepts a comma-separated list of names from one fixed set: up to 57 name-plus-comma
/// groups followed by at most one final name, so 0 to 58 names. As written, the pattern itself also
/// matches an empty string. FloodThrMeta, MulticastThrMeta and UnicastThrMeta use the identical
/// pattern.
/// </summary>
public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
/// <summary>
/// The pattern reads a timestamp: a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to
/// 23, minutes and seconds 00 to 59, an optional three-digit fraction and an optional +hh:mm
/// offset. ModTsMeta alone adds the named values defaultValue and never beside it.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
/// <summary>
/// Same timestamp pattern as ModTsMeta, but with an empty name list, so no named values sit beside
/// the pattern.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string [] {"0-4294967295"});
/// <summary>
/// StatusMeta is the only meta here marked ReadWrite. Its pattern allows up to three
/// comma-separated words taken from created, modified and deleted.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
///<summary>Meta object for this class on a specific version</summary>
public new static readonly AciMoMeta Meta = new AciMoMeta(
"L2IngrPktsAg1qtr",
"l2IngrPktsAg1qtr",
"CDl2IngrPktsAg1qtr",
_VersionMeta.Version102j,
AciMoMeta.AccessType.OutputOnly,
new string[] {},
new string[] {"admin"},
new AciPropertyMeta [] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
);
#pragma warning restore 0108
///<summary>Constructor for the ManagedObject to create a model Managed Object</summary>
public L2IngrPktsAg1qtr()  : base() { 
}
///<summary>Constructor for the ManagedObject, while associating the parent Managed Object with this Managed Object</summary>
public L2IngrPktsAg1qtr(ManagedObject pMo) : base() {   
// Links in both directions: the parent is set on this object first, then this object is added to
// the parent's collection. A null pMo therefore fails, at the latest on the second call.
this.SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
///<summary> Mark the property of this ManagedObject as Dirty in the masks</summary>
public override void MarkDirty() {
// Assigns rather than ORs, so after this call dirtyMask0 equals 0xf whatever it held before;
// WriteXml in Dirty mode consults IsDirty before writing anything.
dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction { 
// Exposes the hiding childAction field of this class, not the base member with the same name.
get { return  childAction; } 
}
public  void AddChild(ManagedObject mo) {
 // The explicit cast throws InvalidCastException for a ManagedObject that is not an AciBase.
 // Unlike the constructor that takes a parent, it sets no parent link.
 this.child.Add((AciBase) mo);
 }

///<summary>Method that serializes the complete configuration of the ManagedObject with an option not to include children</summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
// Delegates with the fixed element name l2IngrPktsAg1qtr, the same text given as the second name
// to Meta.
WriteXml(w, "l2IngrPktsAg1qtr", option);
}
///<summary>Method that serializes the complete configuration of the ManagedObject with a specific local name and with an option not to include children</summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// In Dirty mode an object whose IsDirty is false writes nothing, not even an empty element, so its
// children are skipped along with it.
if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
return;
// The element is opened first because XmlWriter attaches each attribute to the most recently
// started element.
w.WriteStartElement(localName);
// Attributes are written only when option is All. For any other option the
// element carries only what childWriteXml writes.
if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
// Numbers go through XmlConvert.ToString, which does not depend on the current culture, so
// LoadFromXml reads them back with the matching XmlConvert methods; cnt 300 is written as 300.
if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
// String fields are written as held, without checking them against their meta patterns.
if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
if (option == WriteXmlOption.All) w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
// The named group d counts open brackets, and the conditional before the slash fails the match
// while one is still open. The removed prefix therefore ends at the last slash outside brackets:
// dn a/b[x/y] gives rn b[x/y], not y]. The derived value is only written out, and this.rn stays
// empty.
if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
// Children are written after every attribute, since XmlWriter accepts no attribute once content
// has started; the same option is passed down to them.
childWriteXml(w, option);
// With no content between start and end, XmlWriter can emit a self-closing tag, which LoadFromXml
// handles through its IsEmptyElement check.
w.WriteEndElement();
}
///<summary>Method that deserializes the complete configuration of the ManagedObject</summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
// Captured before moving to the attributes: once the reader sits on an attribute, IsEmptyElement
// reports false. A self-closing element would then lead the child loop below to read into the
// nodes that follow it.
bool isEmpty = r.IsEmptyElement;
// The handle is set before any attribute is parsed, and the same handle is later passed to each
// child.
SetHandle(Acihandle);
// MoveToNextAttribute returns false when no attributes remain and leaves the reader on the last
// one; the later Read moves from there into the element's content.
while(r.MoveToNextAttribute()) {
try {
// Matching is exact and case-sensitive, so an attribute named Cnt reaches the default branch
// instead of filling cnt.
switch (r.Name)
{
case "childAction":
this.childAction = r.Value;
break;
case "cnt":
// XmlConvert.ToUInt16 throws for text outside 0 to 65535. For cnt 70000 it raises
// OverflowException, cnt keeps its earlier value, and the catch below stores the raw text 70000 in
// xtraProperty under the key Utils.FirstCharUpper builds from cnt.
this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "dn":
// If the element has no dn attribute, dn keeps whatever value the object already held, and that
// value is what an empty rn is derived from.
this.dn = r.Value;
break;
case "dropCum":
this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
// ToInt64 accepts a leading minus sign, so -5 loads here. The ToUInt64 calls for the TrBase, Cum
// and Per fields throw on the same text, sending it to xtraProperty.
this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
break;
case "dropTrBase":
this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "floodCum":
this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "floodPer":
this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "floodRate":
this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
break;
case "floodSpct":
this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "floodThr":
this.floodThr = r.Value;
break;
case "floodTr":
this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
break;
case "floodTrBase":
this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "lastCollOffset":
this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
break;
case "modTs":
// Timestamps are kept as raw text, so any string loads here without error, whether or not it fits
// ModTsMeta's pattern.
this.modTs = r.Value;
break;
case "multicastCum":
this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "multicastPer":
this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "multicastRate":
this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
break;
case "multicastSpct":
this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "multicastThr":
this.multicastThr = r.Value;
break;
case "multicastTr":
this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
break;
case "multicastTrBase":
this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "repIntvEnd":
this.repIntvEnd = r.Value;
break;
case "repIntvStart":
this.repIntvStart = r.Value;
break;
case "rn":
// An empty rn is filled from the dn read so far, so this only works if dn came earlier among the
// attributes. The pattern strips everything up to the last slash, so dn "a/b/c" gives rn "c". If
// dn is empty too, the empty value is stored unchanged.
this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
// Stored as plain text with no check against StatusMeta's pattern.
this.status = r.Value;
break;
case "unicastCum":
this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "unicastPer":
this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "unicastRate":
this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
break;
case "unicastSpct":
this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "unicastThr":
this.unicastThr = r.Value;
break;
case "unicastTr":
this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
break;
case "unicastTrBase":
this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
default:
// Attributes without a matching field are kept by name. If Add throws, the catch below writes the
// same value through the indexer instead.
this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
break;
}
}
catch (Exception)
{
// Catches every exception from the switch, whether from a failed parse or a failing Add, so one
// bad attribute does not stop the loop. The raw text is kept, and the typed field is left
// unchanged.
this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no content or end tag, so returning here leaves the reader on its
// attributes with nothing else consumed.
if (isEmpty) return;
// Reads forward through this element's content. Provided each child's LoadFromXml stops at its own
// end tag, as this one does, the next EndElement seen here closes this element.
while (r.Read())
{
if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
// Text, whitespace, comments and other non-element nodes between children are passed over.
if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
// The element name selects the class to build. The new object joins child before it loads, so it
// stays in the list even if its loading throws.
AciBase obj = ClassFactory.CreateObject(r.Name);
child.Add(obj);
// Recursion passes the same handle, so the whole subtree read from this element shares it.
obj.LoadFromXml(r, Acihandle);
}
}
public string MakePDn() {
// Returns the fixed text None whatever dn or rn hold; with no braces and no arguments,
// string.Format returns the format string unchanged.
return string.Format("None");
}
}
}
