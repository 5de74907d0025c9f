/*
 * Represents one read-only statistics record that is filled from XML attributes, can be written
 * back to XML, and can hold nested child objects. It keeps three parallel groups of counters,
 * afdWred, buffer and error, each with average, cumulative, max, min, periodic, rate, spct,
 * threshold and tr values, plus a count, an index and interval timestamps. LoadFromXml parses
 * attributes into the private fields, sends values it cannot parse or does not know into
 * xtraProperty, and then recursively loads child elements. WriteXml emits the same attribute names
 * in a fixed order, followed by the children. MakeRn builds the relative name from index. The
 * static meta objects describe each property for the surrounding framework.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
/// <summary>
/// Has no setters, so an instance gets its values only through LoadFromXml; code that builds one by
/// hand sees every field at its default.
/// </summary>
public class EqptEgrDropPktsHist1h : ManagedObject
{
/// <summary>
/// The fields are private and assigned only in LoadFromXml, so after construction the numbers are
/// zero and the strings null until attributes are loaded.
/// </summary>
private ulong afdWredAvg;
private ulong afdWredCum;
private ulong afdWredMax;
private ulong afdWredMin;
private ulong afdWredPer;
private double afdWredRate;
private ushort afdWredSpct;
private string afdWredThr;
private long afdWredTr;
private ulong bufferAvg;
private ulong bufferCum;
private ulong bufferMax;
private ulong bufferMin;
private ulong bufferPer;
private double bufferRate;
private ushort bufferSpct;
private string bufferThr;
private long bufferTr;
private string childAction;
private ushort cnt;
private ulong errorAvg;
private ulong errorCum;
private ulong errorMax;
private ulong errorMin;
private ulong errorPer;
private double errorRate;
private ushort errorSpct;
private string errorThr;
private long errorTr;
private ushort index;
private uint lastCollOffset;
private string modTs;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// Every property meta here passes the same range string, "0-4294967295", whatever the property's
/// C# type. For ushort fields such as afdWredSpct, the parser still rejects values above 65535.
/// </summary>
public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// The pattern accepts a comma-separated list of names from a fixed set: up to 57 comma-terminated
/// names followed by at most one final name. For example, "maxCrit,avgWarn" matches as one
/// terminated item plus a final item.
/// </summary>
public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// Dn and Rn are the only property metas that pass 0 and 256 where the others pass null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// Index is the only property marked Naming, and it is the value MakeRn places into the relative
/// name.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// The timestamp pattern is a date and time such as "2020-01-31T23:59:59", optionally followed by
/// ".123" and an offset written only with '+', such as "+05:30". ModTs also lists the words
/// defaultValue and never, which RepIntvEnd and RepIntvStart do not.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] { "0-4294967295" });

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// Status is the only ReadWrite property. Its pattern allows up to three of created, modified and
/// deleted joined by commas, for example "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] { "0-4294967295" });

/// <summary>
/// MarkDirty assigns this value to dirtyMask0 wholesale.
/// </summary>
private const uint FLD_MASK0 = 15u;

/// <summary>
/// The class meta ties the element name to the rn template "HDeqptEgrDropPkts1h-{index}" and lists
/// every property meta, including the inherited dn, rn and status. Its rn template must stay in
/// step with the format string in MakeRn.
/// </summary>
public new static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist1h", "eqptEgrDropPktsHist1h", "HDeqptEgrDropPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new[] { "admin" }, new[] { AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

/// <summary>
/// A public, non-readonly array, so any caller can replace it or change its entries.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin"};


public EqptEgrDropPktsHist1h() : base() {}
/// <summary>
/// Attaches the new object to pMo in both directions: it records the parent, then registers itself
/// in the parent's collection. A null pMo fails at the AddManagedObject call because it is
/// dereferenced there.
/// </summary>
public EqptEgrDropPktsHist1h(ManagedObject pMo) : this()
{
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
/// <summary>
/// Replaces dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask value is
/// overwritten.
/// </summary>
public override void MarkDirty()
{
dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// Each getter returns the raw field as last parsed. A value that failed to parse leaves the field
/// unchanged and shows up only in xtraProperty.
/// </summary>
public ulong AfdWredAvg { get {return afdWredAvg;} }

public ulong AfdWredCum { get {return afdWredCum;} }

public ulong AfdWredMax { get {return afdWredMax;} }

public ulong AfdWredMin { get {return afdWredMin;} }

public ulong AfdWredPer { get {return afdWredPer;} }

public double AfdWredRate { get {return afdWredRate;} }

public ushort AfdWredSpct { get {return afdWredSpct;} }

public string AfdWredThr { get {return afdWredThr;} }

public long AfdWredTr { get {return afdWredTr;} }

public ulong BufferAvg { get {return bufferAvg;} }

public ulong BufferCum { get {return bufferCum;} }

public ulong BufferMax { get {return bufferMax;} }

public ulong BufferMin { get {return bufferMin;} }

public ulong BufferPer { get {return bufferPer;} }

public double BufferRate { get {return bufferRate;} }

public ushort BufferSpct { get {return bufferSpct;} }

public string BufferThr { get {return bufferThr;} }

public long BufferTr { get {return bufferTr;} }

/// <summary>
/// Protected internal, so unlike the other values it is readable only from this assembly or from
/// subclasses, although WriteXml still emits it.
/// </summary>
protected internal string ChildAction { get {return childAction;} }

public ushort Cnt { get {return cnt;} }

public ulong ErrorAvg { get {return errorAvg;} }

public ulong ErrorCum { get {return errorCum;} }

public ulong ErrorMax { get {return errorMax;} }

public ulong ErrorMin { get {return errorMin;} }

public ulong ErrorPer { get {return errorPer;} }

public double ErrorRate { get {return errorRate;} }

public ushort ErrorSpct { get {return errorSpct;} }

public string ErrorThr { get {return errorThr;} }

public long ErrorTr { get {return errorTr;} }

/// <summary>
/// The naming value. MakeRn formats it into the relative name, and LoadFromXml reads it from the
/// "index" attribute.
/// </summary>
public ushort Index { get {return index;} }

public uint LastCollOffset { get {return lastCollOffset;} }

public string ModTs { get {return modTs;} }

public string RepIntvEnd { get {return repIntvEnd;} }

public string RepIntvStart { get {return repIntvStart;} }
/// <summary>
/// Appends to the child collection directly. Unlike the parent-taking constructor, it neither sets
/// the child's parent nor calls AddManagedObject.
/// </summary>
public void AddChild(ManagedObject mo)
{
child.Add(mo);
}
/// <summary>
/// Uses "eqptEgrDropPktsHist1h" as the element name, which matches the XML name in Meta.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
WriteXml(w, "eqptEgrDropPktsHist1h", option);
}
/// <summary>
/// Writes one element for this object. With option All it writes every attribute. With Dirty it
/// writes only when IsDirty is true, and then, like any option other than All, it produces just the
/// element and its children, because every attribute below is guarded by option == All.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
// For Dirty output, an object that is not dirty produces nothing at all: no start element, no
// children.
if (option == WriteXmlOption.Dirty && !IsDirty()) {
return;
}
            // The attributes that follow must be written before childWriteXml, because XmlWriter
            // only accepts attributes while the start tag is still open.
            w.WriteStartElement(localName);
    if(option == WriteXmlOption.All)
    {
w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(afdWredAvg));
    }
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredCum", XmlConvert.ToString(afdWredCum));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredMax", XmlConvert.ToString(afdWredMax));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredMin", XmlConvert.ToString(afdWredMin));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredPer", XmlConvert.ToString(afdWredPer));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredRate", XmlConvert.ToString(afdWredRate));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(afdWredSpct));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredThr", afdWredThr);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("afdWredTr", XmlConvert.ToString(afdWredTr));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferThr", bufferThr);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
}
// String fields such as childAction, modTs and the threshold lists are written as stored, without
// a pattern check against their meta.
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("childAction", childAction);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
}
if(option == WriteXmlOption.All)
{
// dn and rn are inherited members. When rn is empty, the value written for rn is derived from dn.
w.WriteAttributeString("dn", dn);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorThr", errorThr);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("index", XmlConvert.ToString(index));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("modTs", modTs);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("repIntvEnd", repIntvEnd);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("repIntvStart", repIntvStart);
}
if(option == WriteXmlOption.All)
{
// When rn is null or empty but dn is set, the regex removes everything up to the last '/' that is
// not inside square brackets; the balancing group d counts open '[' and must be empty at that '/'.
// For example, "topology/pod-1/node-101/sys/HDeqptEgrDropPkts1h-0" becomes
// "HDeqptEgrDropPkts1h-0", and a '/' inside "[a/b]" is skipped.
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if(option == WriteXmlOption.All)
{
w.WriteAttributeString("status", status);
}
// Children are written inside this element after all attributes, and the same option is passed
// down to them.
childWriteXml(w, option);
w.WriteEndElement();
}
/// <summary>
/// Reads the attributes of the current element into fields, then consumes child elements until this
/// element's end tag. The reader must be positioned on this object's start element when the method
/// is called.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Must be read before MoveToNextAttribute, because once the reader sits on an attribute,
    // IsEmptyElement no longer describes the element. An empty element such as <x a="1"/> has no
    // end tag to wait for.
    bool isEmpty = r.IsEmptyElement;
SetHandle(Acihandle);
// Attributes are handled in document order. Each assignment overwrites the field, so with
// duplicate handling the last parsed value wins.
while(r.MoveToNextAttribute())
    {
    // XmlConvert throws FormatException or OverflowException on bad input. The catch below turns
    // any such failure into an xtraProperty entry instead of aborting the load.
    try
    {
    switch(r.Name)
{
case "afdWredAvg":
afdWredAvg = XmlConvert.ToUInt64(r.Value);
break;

case "afdWredCum":
afdWredCum = XmlConvert.ToUInt64(r.Value);
break;

case "afdWredMax":
afdWredMax = XmlConvert.ToUInt64(r.Value);
break;

case "afdWredMin":
afdWredMin = XmlConvert.ToUInt64(r.Value);
break;

case "afdWredPer":
afdWredPer = XmlConvert.ToUInt64(r.Value);
break;

case "afdWredRate":
afdWredRate = XmlConvert.ToDouble(r.Value);
break;

case "afdWredSpct":
// A ushort parse, so a value such as "70000" overflows, the field keeps its old value, and the
// text is stored under "AfdWredSpct" in xtraProperty.
afdWredSpct = XmlConvert.ToUInt16(r.Value);
break;

case "afdWredThr":
afdWredThr = r.Value;
break;

case "afdWredTr":
afdWredTr = XmlConvert.ToInt64(r.Value);
break;

case "bufferAvg":
bufferAvg = XmlConvert.ToUInt64(r.Value);
break;

case "bufferCum":
bufferCum = XmlConvert.ToUInt64(r.Value);
break;

case "bufferMax":
bufferMax = XmlConvert.ToUInt64(r.Value);
break;

case "bufferMin":
bufferMin = XmlConvert.ToUInt64(r.Value);
break;

case "bufferPer":
bufferPer = XmlConvert.ToUInt64(r.Value);
break;

case "bufferRate":
bufferRate = XmlConvert.ToDouble(r.Value);
break;

case "bufferSpct":
bufferSpct = XmlConvert.ToUInt16(r.Value);
break;

case "bufferThr":
bufferThr = r.Value;
break;

case "bufferTr":
bufferTr = XmlConvert.ToInt64(r.Value);
break;

case "childAction":
childAction = r.Value;
break;

case "cnt":
cnt = XmlConvert.ToUInt16(r.Value);
break;

// dn must be read before rn for the fallback on the rn case to work. Attributes are processed in
// document order, so an empty rn that appears ahead of dn stays empty.
case "dn":
dn = r.Value;
break;

case "errorAvg":
errorAvg = XmlConvert.ToUInt64(r.Value);
break;

case "errorCum":
errorCum = XmlConvert.ToUInt64(r.Value);
break;

case "errorMax":
errorMax = XmlConvert.ToUInt64(r.Value);
break;

case "errorMin":
errorMin = XmlConvert.ToUInt64(r.Value);
break;

case "errorPer":
errorPer = XmlConvert.ToUInt64(r.Value);
break;

case "errorRate":
errorRate = XmlConvert.ToDouble(r.Value);
break;

case "errorSpct":
errorSpct = XmlConvert.ToUInt16(r.Value);
break;

case "errorThr":
errorThr = r.Value;
break;

case "errorTr":
errorTr = XmlConvert.ToInt64(r.Value);
break;

case "index":
index = XmlConvert.ToUInt16(r.Value);
break;

case "lastCollOffset":
lastCollOffset = XmlConvert.ToUInt32(r.Value);
break;

case "modTs":
modTs = r.Value;
break;

case "repIntvEnd":
repIntvEnd = r.Value;
break;

case "repIntvStart":
repIntvStart = r.Value;
break;

case "rn":
// Uses the same bracket-aware regex as WriteXml: an empty rn attribute is replaced by the last
// top-level segment of the dn read so far, and a non-empty value is kept as given.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;

case "status":
status = r.Value;
break;

// Unknown attribute names are kept under their name with the first character upper-cased; for
// example, "fooBar" is stored as "FooBar".
default:
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch (Exception) {
// Uses the indexer rather than Add, so it also records the raw text when the failure came from the
// Add call in the default case, overwriting any earlier entry under the same key.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no content and no end tag, so reading further would consume the
// parent's following nodes.
if(isEmpty)
{
return;
}
// Each child's LoadFromXml consumes up to its own end tag, so the first EndElement seen here
// belongs to this element and ends the loop.
while(r.Read())
{
    // Stops at this element's closing tag, leaving the reader there for the caller.
    if(r.NodeType == XmlNodeType.EndElement)
    {
        break;
    }
    // Whitespace, text and comments between child elements are skipped.
    if(r.NodeType != XmlNodeType.Element)
    {
        continue;
    }
    // The child type is chosen by ClassFactory from the element name, and the result is cast to
    // AciBase, so the created object must derive from it.
    AciBase ch = (AciBase)(ClassFactory.CreateObject(r.Name));
    child.Add(ch);
    // The child is added before it loads, and it reads with the reader positioned on its own start
    // element, receiving the same handle.
    ch.LoadFromXml(r, Acihandle);
}
}
/// <summary>
/// Builds the relative name from index, for example index 3 gives "HDeqptEgrDropPkts1h-3". This
/// matches the rn template in Meta and the last segment that the rn regex extracts from dn.
/// </summary>
public override string MakeRn()
{
return string.Format("HDeqptEgrDropPkts1h-{0}", index.ToString());
}

/// <summary>
/// Returns the fixed text "None" whatever the object's state; string.Format with no arguments
/// returns the text unchanged.
/// </summary>
public string MakePDn()
{
return string.Format("None");
}
}
}
