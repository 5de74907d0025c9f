using System;
namespace Calranex.Aci
{
/// <remarks>
/// The compute host historical statistics of the last reporting quarter granularity.
///
/// </remarks>
public class CompHostStatsHist1qtr : ManagedObject
{
/// <remarks>
/// <para/>
/// <para>Valid Values: "deleted", "created", "modified"</para>
/// <para>Access    : read-write</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dynString</para>
/// </remarks>
private string childAction;
/// <remarks>
/// count The number of samples collected
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint16</para>
/// </remarks>
private ushort cnt;
/// <remarks>
/// The average cpu usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong cpuUsageAvg;
/// <remarks>
/// The maximum cpu usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong cpuUsageMax;
/// <remarks>
/// The minimum cpu usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong cpuUsageMin;
/// <remarks>
/// cpuUsageSpct The sampling percentage that is used to collect the data.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint16</para>
/// </remarks>
private ushort cpuUsageSpct;
/// <remarks>
/// The average cpu alarm severity for computehost during the sampled period.
/// <para/>
/// <para>Valid Values: "defaultValue", "unspecified", "cumulativeWarn", "periodicCrit", "maxLow", "avgMajor", "rateHigh", "cumulativeRecovering", "periodicWarn", "minCrit", "avgLow", "trendMajor", "periodicRecovering", "minWarn", "lastReadingMinor", "maxCrit", "trendLow", "rateMajor", "lastReadingRecovering", "cumulativeMinor", "minRecovering", "maxWarn", "avgCrit", "rateLow", "cumulativeHigh", "periodicMinor", "maxRecovering", "avgWarn", "trendCrit", "lastReadingHigh", "periodicHigh", "lastReadingMajor", "minMinor", "avgRecovering", "trendWarn", "rateCrit", "cumulativeMajor", "minHigh", "maxMinor", "trendRecovering", "rateWarn", "lastReadingLow", "cumulativeLow", "periodicMajor", "maxHigh", "avgMinor", "rateRecovering", "lastReadingCrit", "periodicLow", "minMajor", "avgHigh", "trendMinor", "cumulativeCrit", "minLow", "maxMajor", "trendHigh", "lastReadingWarn", "rateMinor"</para>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dynString</para>
/// </remarks>
private string cpuUsageThr;
/// <remarks>
/// cpuUsageTr The trend for cpu usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: int64</para>
/// </remarks>
private long cpuUsageTr;
/// <remarks>
/// The index of the primary key for compHostStatsHist1qtr. 
/// <para/>
/// <para>Access    : naming-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint16</para>
/// </remarks>
private ushort index;
/// <remarks>
/// The last collection offset for 1qtr history data.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint32</para>
/// </remarks>
private uint lastCollOffset;
/// <remarks>
/// memUsageAvg The average memory usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong memUsageAvg;
/// <remarks>
/// memUsageMax The maximum memory usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong memUsageMax;
/// <remarks>
/// The minimum memory usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint64</para>
/// </remarks>
private ulong memUsageMin;
/// <remarks>
/// memUsageSpct The sampling percentage that is used to collect the data.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: uint16</para>
/// </remarks>
private ushort memUsageSpct;
/// <remarks>
/// memUsageThr The average memory alarm severity for computehost during the sampled period.
/// <para/>
/// <para>Valid Values: "defaultValue", "unspecified", "cumulativeWarn", "periodicCrit", "maxLow", "avgMajor", "rateHigh", "cumulativeRecovering", "periodicWarn", "minCrit", "avgLow", "trendMajor", "periodicRecovering", "minWarn", "lastReadingMinor", "maxCrit", "trendLow", "rateMajor", "lastReadingRecovering", "cumulativeMinor", "minRecovering", "maxWarn", "avgCrit", "rateLow", "cumulativeHigh", "periodicMinor", "maxRecovering", "avgWarn", "trendCrit", "lastReadingHigh", "periodicHigh", "lastReadingMajor", "minMinor", "avgRecovering", "trendWarn", "rateCrit", "cumulativeMajor", "minHigh", "maxMinor", "trendRecovering", "rateWarn", "lastReadingLow", "cumulativeLow", "periodicMajor", "maxHigh", "avgMinor", "rateRecovering", "lastReadingCrit", "periodicLow", "minMajor", "avgHigh", "trendMinor", "cumulativeCrit", "minLow", "maxMajor", "trendHigh", "lastReadingWarn", "rateMinor"</para>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dynString</para>
/// </remarks>
private string memUsageThr;
/// <remarks>
/// memUsageTr The trend for memory usage during the sampled period.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: int64</para>
/// </remarks>
private long memUsageTr;
/// <remarks>
/// The timestamp of the last modification made to this managed object instance.
/// <para/>
/// <para>Valid Values: "defaultValue", "never"</para>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dateTime</para>
/// </remarks>
private string modTs;
/// <remarks>
/// The end time of the reporting interval in the granularity of quarter.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dateTime</para>
/// </remarks>
private string repIntvEnd;
/// <remarks>
/// The start time of the reporting interval in the granularity of quarter.
/// <para/>
/// <para>Access    : read-only</para>
/// <para>Access Privileges    : [forUser]</para>
/// <para>datatype: dateTime</para>
/// </remarks>
private string repIntvStart;
/// <summary>
/// This sets the four low bits, 15 = binary 1111. MarkDirty assigns exactly these bits to
/// dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 15u;
public CompHostStatsHist1qtr()
{
}
/// <summary>
/// The child links to its parent and also registers itself in the parent's list. A single call
/// therefore leaves both sides consistent, and pMo must not be null.
/// </summary>
public CompHostStatsHist1qtr(ManagedObject pMo)
{
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
return;
}
public override void MarkDirty()
{
// This overwrites any bits already in the mask instead of adding to them.
dirtyMask0=FLD_MASK0;
}
/// <summary>
/// Access Privileges: [forUser]
/// </summary>
protected internal string ChildAction
{
get
{
return childAction;
}
}
/// <summary>
/// count The number of samples collected
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ushort Cnt
{
get
{
return cnt;
}
}
/// <summary>
/// The average cpu usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong CpuUsageAvg
{
get
{
return cpuUsageAvg;
}
}
/// <summary>
/// The maximum cpu usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong CpuUsageMax
{
get
{
return cpuUsageMax;
}
}
/// <summary>
/// The minimum cpu usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong CpuUsageMin
{
get
{
return cpuUsageMin;
}
}
/// <summary>
/// cpuUsageSpct The sampling percentage that is used to collect the data.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ushort CpuUsageSpct
{
get
{
return cpuUsageSpct;
}
}
/// <summary>
/// The average cpu alarm severity for computehost during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public string CpuUsageThr
{
get
{
return cpuUsageThr;
}
}
/// <summary>
/// cpuUsageTr The trend for cpu usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public long CpuUsageTr
{
get
{
return cpuUsageTr;
}
}
/// <summary>
/// The index of the primary key for compHostStatsHist1qtr. 
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ushort Index
{
get
{
return index;
}
}
/// <summary>
/// The last collection offset for 1qtr history data.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public uint LastCollOffset
{
get
{
return lastCollOffset;
}
}
/// <summary>
/// memUsageAvg The average memory usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong MemUsageAvg
{
get
{
return memUsageAvg;
}
}
/// <summary>
/// memUsageMax The maximum memory usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong MemUsageMax
{
get
{
return memUsageMax;
}
}
/// <summary>
/// The minimum memory usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ulong MemUsageMin
{
get
{
return memUsageMin;
}
}
/// <summary>
/// memUsageSpct The sampling percentage that is used to collect the data.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public ushort MemUsageSpct
{
get
{
return memUsageSpct;
}
}
/// <summary>
/// memUsageThr The average memory alarm severity for computehost during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public string MemUsageThr
{
get
{
return memUsageThr;
}
}
/// <summary>
/// memUsageTr The trend for memory usage during the sampled period.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public long MemUsageTr
{
get
{
return memUsageTr;
}
}
/// <summary>
/// The timestamp of the last modification made to this managed object instance.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public string ModTs
{
get
{
return modTs;
}
}
/// <summary>
/// The end time of the reporting interval in the granularity of quarter.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public string RepIntvEnd
{
get
{
return repIntvEnd;
}
}
/// <summary>
/// The start time of the reporting interval in the granularity of quarter.
/// <para/>
/// Access Privileges:[forUser]
/// </summary>
public string RepIntvStart
{
get
{
return repIntvStart;
}
}

/// <summary>
/// This appends without checking for duplicates; the same object added twice is written twice by
/// WriteXml.
/// </summary>
public void AddChild(ManagedObject mo)
{
this.child.Add(mo);
}
/// <summary>
/// This is a mutable public static array, so a change through it affects every user of the class.
/// </summary>
public static string[] AccessPrivilege = { "admin" };
/// <summary>
/// Meta Information of this managed object: compHostStatsHist1qtr
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The pattern accepts a comma-separated list of up to 58 severity names: up to 57 names followed
/// by a comma, then an optional final name. The empty string also matches.
/// </summary>
public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// Index is the only naming property, and it is what MakeRn and the rn pattern embed.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// This uses the same severity list pattern as CpuUsageThrMeta, so the two must be edited together.
/// </summary>
public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The text must be year-month-day, then T, then hours:minutes:seconds, with optional milliseconds
/// and an optional +hh:mm offset. The names "defaultValue" and "never" are also accepted in place
/// of a timestamp.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The pattern accepts a comma-separated list of up to three of created, modified and deleted, and
/// it also matches the empty string.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The naming pattern here and MakeRn must produce the same text. The property list must name every
/// Meta field above so that lookups by property find it.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist1qtr", "compHostStatsHist1qtr", "HDcompHostStats1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[]
{
CntMeta,
CpuUsageAvgMeta,
CpuUsageMaxMeta,
CpuUsageMinMeta,
CpuUsageSpctMeta,
CpuUsageThrMeta,
CpuUsageTrMeta,
DnMeta,
IndexMeta,
LastCollOffsetMeta,
MemUsageAvgMeta,
MemUsageMaxMeta,
MemUsageMinMeta,
MemUsageSpctMeta,
MemUsageThrMeta,
MemUsageTrMeta,
ModTsMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
StatusMeta,
}
);
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
{
// The element name defaults to this class's XML name; the other overload lets a caller write it
// under a different name.
WriteXml(w, "compHostStatsHist1qtr", option);
}
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
{
// With the Dirty option an object that is not dirty is left out entirely, and so are its children.
if (option==WriteXmlOption.Dirty && !IsDirty())
{
    return;
}
w.WriteStartElement(localName);
// Every attribute, including read-only ones and dn, is written only for the All option. A Dirty
// write of this object therefore emits the bare element and its children only.
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("childAction", childAction);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageAvg", System.Xml.XmlConvert.ToString((cpuUsageAvg)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageMax", System.Xml.XmlConvert.ToString((cpuUsageMax)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageMin", System.Xml.XmlConvert.ToString((cpuUsageMin)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageSpct", System.Xml.XmlConvert.ToString((cpuUsageSpct)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageThr", cpuUsageThr);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("cpuUsageTr", System.Xml.XmlConvert.ToString((cpuUsageTr)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("dn", dn);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((index)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageAvg", System.Xml.XmlConvert.ToString((memUsageAvg)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageMax", System.Xml.XmlConvert.ToString((memUsageMax)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageMin", System.Xml.XmlConvert.ToString((memUsageMin)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageSpct", System.Xml.XmlConvert.ToString((memUsageSpct)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageThr", memUsageThr);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("memUsageTr", System.Xml.XmlConvert.ToString((memUsageTr)));
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("modTs", modTs);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("repIntvEnd", repIntvEnd);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("repIntvStart", repIntvStart);
}
if (option==WriteXmlOption.All)
{
// An empty rn is filled from dn the same way as in LoadFromXml, by stripping up to the last slash.
// The stored rn field is left unchanged; only the written attribute differs.
w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if (option==WriteXmlOption.All)
{
w.WriteAttributeString("status", status);
}
childWriteXml(w, option);
// Each child writes itself recursively with the same option, so a Dirty write can still output
// dirty descendants under this element.
w.WriteEndElement();
}
public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
{
// This must be read before the attribute loop. Once the reader sits on an attribute node,
// IsEmptyElement no longer describes the element, and the child loop below would then run on a
// self-closing element.
var em=r.IsEmptyElement;
SetHandle(Acihandle);
while (r.MoveToNextAttribute())
{
try
{
switch (r.Name)
{
case "childAction":
childAction = r.Value;
break;
case "cnt":
// XmlConvert rejects values outside 0 to 65535 and any non-numeric text; the catch below receives
// those.
cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "cpuUsageAvg":
cpuUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "cpuUsageMax":
cpuUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "cpuUsageMin":
cpuUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "cpuUsageSpct":
cpuUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "cpuUsageThr":
cpuUsageThr = r.Value;
break;
case "cpuUsageTr":
// The trend is signed, so negative text such as "-12" is valid here, unlike the unsigned fields.
cpuUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
break;
case "dn":
dn = r.Value;
break;
case "index":
index = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "lastCollOffset":
// XmlConvert accepts values from 0 to 4294967295 here; anything larger goes to the catch below.
lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
break;
case "memUsageAvg":
memUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "memUsageMax":
memUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "memUsageMin":
memUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "memUsageSpct":
memUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
case "memUsageThr":
memUsageThr = r.Value;
break;
case "memUsageTr":
memUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
// When the rn attribute is empty and dn is already known, rn is taken from dn by a match that
// strips everything up to the last slash. For example, dn "a/b/HDcompHostStats1qtr-3" gives rn
// "HDcompHostStats1qtr-3". Attributes are read in document order, so an empty rn that comes
// before dn stays empty.
rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
default:
// Unknown attributes are kept under their name with the first letter upper-cased, so newer
// controller properties survive a load.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
}
catch
{
// A value that fails to convert lands here instead of in its typed field. For example, cnt="70000"
// overflows ushort, the field keeps its old value, and the text is kept under the key "Cnt". A bad
// value on one attribute does not stop the rest from loading.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no children and no end tag, so reading further would consume the
// parent's content.
if (em)
{
    return;
}
while (r.Read())
{
// This end tag closes this element, because each child's LoadFromXml consumes its own subtree
// before control returns here.
if (r.NodeType == System.Xml.XmlNodeType.EndElement)
{
    return;
}
// Text, whitespace and comments between children are skipped; only elements become child objects.
if (r.NodeType != System.Xml.XmlNodeType.Element)
{
    continue;
}
// The child type is chosen from the element name, so any class the factory knows can appear under
// this object.
AciBase p=ClassFactory.CreateObject(r.Name);
this.child.Add(p);
 p.LoadFromXml(r, Acihandle);
 }
}
public override string MakeRn()
{
// This must stay in step with the naming pattern "HDcompHostStats1qtr-{index}" in Meta. For
// example, index 5 gives "HDcompHostStats1qtr-5". Index is the only naming property, so two
// siblings with the same index get the same rn.
return string.Format( "HDcompHostStats1qtr-{0}", index.ToString() );
}
public string MakePDn()
{
// The format string has no placeholders and the argument array is empty, so this always returns
// the literal text.
return string.Format("None", new object[0]);
}
}
}
