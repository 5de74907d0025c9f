/*
 * Holds one record of counters, rates and threshold strings in four groups (Drop, Flood, Multicast
 * and Unicast), which is read from and written back to XML as a node in a tree of managed objects.
 * LoadFromXml fills the private fields from the attributes of the current element and keeps any
 * unknown or unparsable attribute as text in xtraProperty. It then creates one child object for
 * each nested element through ClassFactory. WriteXml writes the same fields back as attributes,
 * followed by the children. MakeRn rebuilds the relative name from index, and the static metas
 * describe each property's XML name, type, access kind and value pattern, all gathered in Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Aci {
/// <summary>
/// The class does no validation of its own: values arrive only through LoadFromXml and are exposed
/// only through getters, so a field changes after loading only if LoadFromXml runs again.
/// </summary>
public class L2IngrBytesAgHist5min : ManagedObject {
  /// <summary>
  /// ChildAction is read from and written to the childAction attribute, but Meta's property list
  /// has no entry for it.
  /// </summary>
  protected internal String ChildAction {
    get { return childAction; }
  }
  /// <summary>
  /// Cnt is a UInt16, so the field can hold at most 65535. A larger cnt attribute makes the parse
  /// throw, and the text goes to xtraProperty instead.
  /// </summary>
  public UInt16 Cnt {
    get { return cnt; }
  }
  /// <summary>
  /// The groups Drop, Flood, Multicast and Unicast each expose the same six members with the same
  /// types: Cum and Per as UInt64, Rate as Double, Spct as UInt16, Thr as String and Tr as a signed
  /// Int64.
  /// </summary>
  public UInt64 DropCum {
    get { return dropCum; }
  }
  public UInt64 DropPer {
    get { return dropPer; }
  }
  public Double DropRate {
    get { return dropRate; }
  }
  public UInt16 DropSpct {
    get { return dropSpct; }
  }
  public String DropThr {
    get { return dropThr; }
  }
  /// <summary>
  /// Tr is the only signed member in each group, so a leading minus sign parses here, while it
  /// makes the UInt64 and UInt16 parses throw.
  /// </summary>
  public Int64 DropTr {
    get { return dropTr; }
  }
  public UInt64 FloodCum {
    get { return floodCum; }
  }
  public UInt64 FloodPer {
    get { return floodPer; }
  }
  public Double FloodRate {
    get { return floodRate; }
  }
  public UInt16 FloodSpct {
    get { return floodSpct; }
  }
  public String FloodThr {
    get { return floodThr; }
  }
  public Int64 FloodTr {
    get { return floodTr; }
  }
  /// <summary>
  /// Index is the naming value: MakeRn formats the relative name from it, and IndexMeta is the only
  /// meta marked AccessType.Naming.
  /// </summary>
  public UInt16 Index {
    get { return index; }
  }
  /// <summary>
  /// LastCollOffset is a UInt32, so its parse overflows for any value above 4294967295.
  /// </summary>
  public UInt32 LastCollOffset {
    get { return lastCollOffset; }
  }
  /// <summary>
  /// ModTs, RepIntvStart and RepIntvEnd are kept as the raw attribute text. Nothing here parses
  /// them into a date type, so only the patterns in their metas describe their form.
  /// </summary>
  public String ModTs {
    get { return modTs; }
  }
  public UInt64 MulticastCum {
    get { return multicastCum; }
  }
  public UInt64 MulticastPer {
    get { return multicastPer; }
  }
  public Double MulticastRate {
    get { return multicastRate; }
  }
  public UInt16 MulticastSpct {
    get { return multicastSpct; }
  }
  public String MulticastThr {
    get { return multicastThr; }
  }
  public Int64 MulticastTr {
    get { return multicastTr; }
  }
  public String RepIntvEnd {
    get { return repIntvEnd; }
  }
  public String RepIntvStart {
    get { return repIntvStart; }
  }
  public UInt64 UnicastCum {
    get { return unicastCum; }
  }
  public UInt64 UnicastPer {
    get { return unicastPer; }
  }
  public Double UnicastRate {
    get { return unicastRate; }
  }
  public UInt16 UnicastSpct {
    get { return unicastSpct; }
  }
  public String UnicastThr {
    get { return unicastThr; }
  }
  public Int64 UnicastTr {
    get { return unicastTr; }
  }

  /// <summary>
  /// AccessPrivilege holds the same single entry that Meta receives in its own separate array
  /// literal, so a change to one array does not change the other.
  /// </summary>
  public static string[] AccessPrivilege = new string[]{"admin"};

  /// <summary>
  /// Every property meta passes the same version and the same trailing range array. The metas
  /// differ only in name, type, access kind, pattern and the list of extra allowed values.
  /// </summary>
  public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// Dn and Rn are the only metas that pass the two numbers 0 and 256; every other meta passes null
  /// in those places.
  /// </summary>
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// The Thr pattern describes a comma-separated list: up to 57 names each followed by a comma,
  /// then at most one more name, so between zero and 58 entries from the same fixed set; the empty
  /// string also matches. LoadFromXml stores dropThr without checking it against this pattern.
  /// </summary>
  public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// IndexMeta is marked Naming rather than ReadOnly, which matches the {index} placeholder in the
  /// relative-name template that Meta carries.
  /// </summary>
  public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
  /// and minutes and seconds 00 to 59. It allows an optional three-digit fraction and an optional
  /// offset that must begin with a plus sign. ModTs alone also lists defaultValue and never as
  /// extra values, and those do not match the pattern.
  /// </summary>
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// RepIntvEnd and RepIntvStart reuse the timestamp pattern from ModTs but list no extra values.
  /// </summary>
  public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created, modified and
  /// deleted, joined by commas.
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite  , null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

  public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly  , null, null, null, new string[] {}, new string[]{"0-4294967295"});

  /// <summary>
  /// Meta ties the class name, the XML element name and the relative-name template to the full
  /// property list, in alphabetical order. The template prefix must stay identical to the one
  /// MakeRn formats, or names built by the two would differ.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist5min", "l2IngrBytesAgHist5min", "HDl2IngrBytesAg5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});


    /// <summary>
    /// These fields start at their type defaults (null strings and zero numbers). A field whose
    /// attribute is missing keeps whatever it held before, so a partly filled element leaves the
    /// other fields at zero, at null, or at the values from an earlier load.
    /// </summary>
    private String childAction;
    private UInt16 cnt;
    private UInt64 dropCum;
    private UInt64 dropPer;
    private Double dropRate;
    private UInt16 dropSpct;
    private String dropThr;
    private Int64 dropTr;
    private UInt64 floodCum;
    private UInt64 floodPer;
    private Double floodRate;
    private UInt16 floodSpct;
    private String floodThr;
    private Int64 floodTr;
    private UInt16 index;
    private UInt32 lastCollOffset;
    private String modTs;
    private UInt64 multicastCum;
    private UInt64 multicastPer;
    private Double multicastRate;
    private UInt16 multicastSpct;
    private String multicastThr;
    private Int64 multicastTr;
    private String repIntvEnd;
    private String repIntvStart;
    private UInt64 unicastCum;
    private UInt64 unicastPer;
    private Double unicastRate;
    private UInt16 unicastSpct;
    private String unicastThr;
    private Int64 unicastTr;
    /// <summary>
    /// FLD_MASK0 is the value that MarkDirty copies into dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 15;
    /// <summary>
    /// Leaves the object without a parent and with every field at its default until LoadFromXml
    /// fills it.
    /// </summary>
    public L2IngrBytesAgHist5min () {
    }
      /// <summary>
      /// Links the two objects in order: it first records pMo as this object's parent, then asks
      /// pMo to add this object. pMo must not be null, because AddManagedObject is called on it
      /// directly.
      /// </summary>
      public L2IngrBytesAgHist5min(ManagedObject pMo) {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
      }

  /// <summary>
  /// Assigns FLD_MASK0 to dirtyMask0 outright, replacing any bits already set there rather than
  /// adding to them.
  /// </summary>
  public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
  }
    
  /// <summary>
  /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing is
  /// added to child.
  /// </summary>
  public void AddChild(ManagedObject mo) {
          child.Add((AciBase)mo);
  }
  /// <summary>
  /// Uses the element name "l2IngrBytesAgHist5min", the same XML name that Meta declares.
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "l2IngrBytesAgHist5min", option);
  }

  /// <summary>
  /// With WriteXmlOption.Dirty, an object for which IsDirty returns false writes nothing at all;
  /// otherwise the element is always opened and closed. Every attribute is written only for
  /// WriteXmlOption.All, so any other option gives an element with no attributes that holds only
  /// the children's output.
  /// </summary>
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
         // A string field that was never loaded is null here, and the writer then emits the
         // attribute with an empty value.
         if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
         // XmlConvert.ToString writes numbers in culture-independent form, so the output parses
         // back with the matching XmlConvert conversions in LoadFromXml whatever the current
         // culture is.
         if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
         if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
         if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
         if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
         if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
         if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
         if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
         if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
         if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
         if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
         // When rn is empty and dn is set, the regex removes everything up to the last slash
         // outside square brackets, and the rest is written. The balancing group d pushes on each
         // [ and pops on each ]. The conditional rejects a slash while d is still open. Example:
         // dn "top/n-1/sys/HDl2IngrBytesAg5min-3" gives "HDl2IngrBytesAg5min-3", and "a/b-[x/y]"
         // gives "b-[x/y]". A dn with no such slash is written unchanged.
         if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
         if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
         if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
         // Children are written after all attributes and inside this element, and they receive the
         // same option.
         childWriteXml(w, option);
    w.WriteEndElement();
  }

  /// <summary>
  /// Expects the reader on this object's start element. It reads the attributes, then the nested
  /// elements, and returns after the matching end element, or, for an empty element, with the
  /// reader still on the attributes.
  /// </summary>
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // IsEmptyElement must be read before moving to the attributes. On an attribute node the
    // property reports false, so an empty element read later would be taken to have children.
    bool isEmptyElement = r.IsEmptyElement;
    // The handle is stored before any attribute is read, and the same handle is passed to every
    // child created below.
    SetHandle(Acihandle);
    // MoveToNextAttribute visits the attributes in document order and returns false after the last
    // one.
    while (r.MoveToNextAttribute()) {
      // Each attribute has its own try, so one bad value does not stop the remaining attributes
      // from loading.
      try {
         switch (r.Name) {
            case "childAction":
               childAction = r.Value;
               break;
            case "cnt":
               // XmlConvert.ToUInt16 throws FormatException for non-numeric text and
               // OverflowException outside 0 to 65535. For example, cnt="70000" leaves cnt
               // unchanged and stores the text 70000 in xtraProperty under that attribute's name.
               cnt = XmlConvert.ToUInt16(r.Value);
               break;
            case "dn":
               dn = r.Value;
               break;
            case "dropCum":
               dropCum = XmlConvert.ToUInt64(r.Value);
               break;
            case "dropPer":
               dropPer = XmlConvert.ToUInt64(r.Value);
               break;
            case "dropRate":
               dropRate = XmlConvert.ToDouble(r.Value);
               break;
            case "dropSpct":
               dropSpct = XmlConvert.ToUInt16(r.Value);
               break;
            case "dropThr":
               dropThr = r.Value;
               break;
            case "dropTr":
               dropTr = XmlConvert.ToInt64(r.Value);
               break;
            case "floodCum":
               floodCum = XmlConvert.ToUInt64(r.Value);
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
               floodTr = XmlConvert.ToInt64(r.Value);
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
            case "multicastCum":
               multicastCum = XmlConvert.ToUInt64(r.Value);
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
            case "repIntvEnd":
               repIntvEnd = r.Value;
               break;
            case "repIntvStart":
               repIntvStart = r.Value;
               break;
            case "rn":
               // The fallback uses dn as it stands when rn is reached. It therefore derives from
               // this element's dn only if the dn attribute came earlier; otherwise it uses
               // whatever dn held before the call. The regex is the same one WriteXml uses.
               rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
               break;
            case "status":
               status = r.Value;
               break;
            case "unicastCum":
               unicastCum = XmlConvert.ToUInt64(r.Value);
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
            default:
              // An attribute without a case here is kept as a string in xtraProperty, under its
              // name passed through Utils.FirstCharUpper.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
         }
      } catch (Exception e) {
        // Any exception thrown in the try ends here, whether from a failed conversion or from the
        // Add in the default case. The raw text is then stored through the indexer instead.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
      // An empty element has no children and no separate end tag, so loading ends here.
      if (isEmptyElement) return;

    // Each Read moves to the next node, and text, whitespace and comment nodes are skipped. The
    // first EndElement met at this level is this element's own end tag, because a non-empty
    // child's LoadFromXml reads through its own end tag before returning.
    while (r.Read()) {

      if ((r.NodeType == XmlNodeType.EndElement)) break;
      if (r.NodeType != XmlNodeType.Element) continue;

      // The element name decides the object type. Each child is added to child before it loads, so
      // it stays in the list even if its LoadFromXml throws partway through.
      AciBase _obj = ClassFactory.CreateObject(r.Name);
      child.Add(_obj);
      _obj.LoadFromXml(r, Acihandle);
    }
  }

  /// <summary>
  /// For example, index 3 gives "HDl2IngrBytesAg5min-3". The prefix must match the template in
  /// Meta, and UInt16 formatting has no group separators, so the number appears as plain digits.
  /// </summary>
  public override string MakeRn() {
    return String.Format("HDl2IngrBytesAg5min-{0}", index.ToString());
  }

  /// <summary>
  /// Returns the fixed text "None" whatever the object's state; String.Format with no arguments
  /// returns the format string unchanged.
  /// </summary>
  public string MakePDn() {
    return String.Format("None");
  }

}
}
