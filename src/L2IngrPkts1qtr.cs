/*
 * Holds one read-only snapshot of ingress packet statistics: four parallel groups of twelve fields
 * each (drop, flood, multicast, unicast), plus a count, a collection offset and three timestamp
 * strings. Data enters only through LoadFromXml, which turns each XML attribute into a typed field
 * with XmlConvert, puts unknown or unparseable attributes into xtraProperty, and builds nested
 * elements into child objects through ClassFactory. WriteXml sends the same fields back out as
 * attributes of one element, then writes the children. The static AciPropertyMeta and AciMoMeta
 * objects describe each attribute and the class. No field has a setter, so LoadFromXml is the only
 * writer of the shared state that the getters and WriteXml read.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci { 
/// <summary>
/// Nothing in this class writes the statistic fields except LoadFromXml. The object therefore
/// reflects the last XML element parsed into it, and WriteXml reproduces that element's attributes
/// under the same names.
/// </summary>
public class L2IngrPkts1qtr : ManagedObject 
{
  /// <summary>
  /// Filled from the childAction attribute and written back under that name. Outside WriteXml it is
  /// readable only through the protected internal ChildAction getter.
  /// </summary>
  private string childAction;
  /// <summary>
  /// Stored as a ushort, so LoadFromXml accepts 0 to 65535. An attribute such as "70000" makes
  /// XmlConvert.ToUInt16 throw; the catch then puts the raw text in xtraProperty and cnt keeps its
  /// earlier value.
  /// </summary>
  private ushort cnt;
  /// <summary>
  /// Start of the drop group. Each field of a group appears in four places, all keyed by the same
  /// camel-case attribute name: this declaration, its meta and getter, its WriteXml block and its
  /// LoadFromXml case. The flood, multicast and unicast groups repeat the same twelve names with
  /// the same types in the same order.
  /// </summary>
  private ulong dropAvg;
  private ulong dropBase;
  private ulong dropCum;
  private ulong dropLast;
  private ulong dropMax;
  private ulong dropMin;
  private ulong dropPer;
  private double dropRate;
  /// <summary>
  /// A ushort like cnt. WriteXml widens it to uint before formatting, which leaves the value
  /// unchanged: 300 is written as "300".
  /// </summary>
  private ushort dropSpct;
  /// <summary>
  /// Kept as the raw attribute text. LoadFromXml does not check it against the pattern in
  /// DropThrMeta.
  /// </summary>
  private string dropThr;
  /// <summary>
  /// The only signed integer of the group, parsed with ToInt64, so "-5" loads here. The ulong
  /// fields reject that text with an exception, and the value goes to xtraProperty instead.
  /// </summary>
  private long dropTr;
  private ulong dropTrBase;
  /// <summary>
  /// The flood group uses the drop group's types and parsing: ulong for most fields, double for the
  /// rate, ushort for the spct field, string for the thr field and long for the tr field.
  /// </summary>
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
  /// <summary>
  /// Parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load. Anything outside that
  /// range, or non-numeric text, goes to xtraProperty.
  /// </summary>
  private uint lastCollOffset;
  /// <summary>
  /// Stored as text, not as a DateTime. The timestamp pattern and the extra values in ModTsMeta are
  /// not applied when loading.
  /// </summary>
  private string modTs;
  /// <summary>
  /// The multicast group, with the same layout and the same conversions as the drop and flood
  /// groups.
  /// </summary>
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
  /// <summary>
  /// Like modTs, repIntvEnd and repIntvStart keep the attribute text exactly as received, and
  /// WriteXml writes it back unchanged.
  /// </summary>
  private string repIntvEnd;
  private string repIntvStart;
  /// <summary>
  /// The unicast group, the last of the four parallel groups. Its twelve fields close both the
  /// WriteXml attribute list and the LoadFromXml switch.
  /// </summary>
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
  /// Every numeric field starts at zero and every string at null. Calling WriteXml before any load
  /// writes "0" for each number.
  /// </summary>
  public L2IngrPkts1qtr() {
  }

  /// <summary>
  /// Links the new object both ways: the child records its parent, and the parent adds the child to
  /// its own collection. A null pMo fails at the latest at pMo.AddManagedObject with a
  /// NullReferenceException.
  /// </summary>
  public L2IngrPkts1qtr(ManagedObject pMo) {
    this.SetParentManagedObject(pMo);
    // Runs after SetParentManagedObject, so the child's parent link is already in place by the
    // time the parent registers it.
    pMo.AddManagedObject(this);
  }



  /// <summary>
  /// Sets the mask to 15 (binary 1111, the four lowest bits) whatever it held before. WriteXml with
  /// the Dirty option consults IsDirty before it writes anything.
  /// </summary>
  public override void MarkDirty() {
    this.dirtyMask0 = 15;
  }

  /// <summary>
  /// The only accessor for childAction, which is loaded from and written to the XML like any other
  /// attribute.
  /// </summary>
  protected internal string ChildAction {
      get {
          return childAction;
      }
  }
  // CLASS CONST //

  public static string[] AccessPrivilege = new string[] { "admin", };
  // PROPERTY //
  public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// CntMeta above declares this property ReadOnly, and matching that, every statistic in the class
  /// has a getter and no setter.
  /// </summary>
  public ushort Cnt {
      get {
          return this.cnt;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] {  "0-4294967295" });
  // PROPERTY //
  public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// DnMeta has no getter in this class. The fields dn, rn and status are not declared here, and
  /// since the class is not partial, they come from a base type. DnMeta and RnMeta carry 0 and 256
  /// in the two slots that the other metas leave null.
  /// </summary>
  public ulong DropAvg {
      get {
          return this.dropAvg;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropBase {
      get {
          return this.dropBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropCum {
      get {
          return this.dropCum;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropLast {
      get {
          return this.dropLast;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropMax {
      get {
          return this.dropMax;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropMin {
      get {
          return this.dropMin;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropPer {
      get {
          return this.dropPer;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public double DropRate {
      get {
          return this.dropRate;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ushort DropSpct {
      get {
          return this.dropSpct;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// The pattern in DropThrMeta accepts a comma-separated list of up to 58 of the listed tokens: up
  /// to 57 tokens that each end in a comma, then one optional last token. "maxCrit,avgWarn" is an
  /// example. Because every part is optional, an empty string also fits the full pattern.
  /// </summary>
  public string DropThr {
      get {
          return this.dropThr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// Returns a signed value. The other getters of the group return ulong, ushort, double or string.
  /// </summary>
  public long DropTr {
      get {
          return this.dropTr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong DropTrBase {
      get {
          return this.dropTrBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodAvg {
      get {
          return this.floodAvg;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodBase {
      get {
          return this.floodBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodCum {
      get {
          return this.floodCum;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodLast {
      get {
          return this.floodLast;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodMax {
      get {
          return this.floodMax;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodMin {
      get {
          return this.floodMin;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodPer {
      get {
          return this.floodPer;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public double FloodRate {
      get {
          return this.floodRate;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ushort FloodSpct {
      get {
          return this.floodSpct;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// FloodThrMeta uses exactly the same token-list pattern as DropThrMeta, so the same values fit
  /// both.
  /// </summary>
  public string FloodThr {
      get {
          return this.floodThr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public long FloodTr {
      get {
          return this.floodTr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong FloodTrBase {
      get {
          return this.floodTrBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// The only uint field of the class. WriteXml passes it to XmlConvert.ToString unchanged in
  /// value.
  /// </summary>
  public uint LastCollOffset {
      get {
          return this.lastCollOffset;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {  "0-4294967295" });
  /// <summary>
  /// ModTsMeta's pattern expects a four-digit year, a month from 01 to 12, a day from 00 to 31,
  /// then T, an hour from 00 to 23, minutes and seconds. Optional three-digit milliseconds and an
  /// optional +hh:mm offset may follow; only a plus sign is allowed before the offset. ModTsMeta is
  /// also the only meta whose first string array is non-empty, holding defaultValue and never.
  /// </summary>
  public string ModTs {
      get {
          return this.modTs;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastAvg {
      get {
          return this.multicastAvg;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastBase {
      get {
          return this.multicastBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastCum {
      get {
          return this.multicastCum;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastLast {
      get {
          return this.multicastLast;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastMax {
      get {
          return this.multicastMax;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastMin {
      get {
          return this.multicastMin;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastPer {
      get {
          return this.multicastPer;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public double MulticastRate {
      get {
          return this.multicastRate;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ushort MulticastSpct {
      get {
          return this.multicastSpct;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// MulticastThrMeta repeats the drop and flood token-list pattern.
  /// </summary>
  public string MulticastThr {
      get {
          return this.multicastThr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public long MulticastTr {
      get {
          return this.multicastTr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong MulticastTrBase {
      get {
          return this.multicastTrBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// RepIntvEndMeta uses the timestamp pattern of ModTsMeta, with an empty first string array.
  /// </summary>
  public string RepIntvEnd {
      get {
          return this.repIntvEnd;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// RepIntvStartMeta has the same pattern and empty list as RepIntvEndMeta.
  /// </summary>
  public string RepIntvStart {
      get {
          return this.repIntvStart;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] { }, new string[] {  "0-4294967295" });
  // PROPERTY //
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295" });
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// StatusMeta, just above, is the only ReadWrite meta here. Its pattern allows up to three
  /// comma-separated values from created, modified and deleted, such as "created,modified". Status
  /// has no getter in this class, but WriteXml and LoadFromXml still handle it.
  /// </summary>
  public ulong UnicastAvg {
      get {
          return this.unicastAvg;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastBase {
      get {
          return this.unicastBase;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastCum {
      get {
          return this.unicastCum;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastLast {
      get {
          return this.unicastLast;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastMax {
      get {
          return this.unicastMax;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastMin {
      get {
          return this.unicastMin;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ulong UnicastPer {
      get {
          return this.unicastPer;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public double UnicastRate {
      get {
          return this.unicastRate;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public ushort UnicastSpct {
      get {
          return this.unicastSpct;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// UnicastThrMeta repeats the same token-list pattern as the other three thr metas.
  /// </summary>
  public string UnicastThr {
      get {
          return this.unicastThr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  public long UnicastTr {
      get {
          return this.unicastTr;
      }
  }
  // PROPERTY //
  public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] { }, new string[] {  "0-4294967295" });
  /// <summary>
  /// The last getter. The metas for the unicast group close the list that Meta below collects.
  /// </summary>
  public ulong UnicastTrBase {
      get {
          return this.unicastTrBase;
      }
  }

  /// <summary>
  /// Gathers every property meta in alphabetical attribute order, including Dn, Rn and Status,
  /// which have no field in this class. It also records the element name l2IngrPkts1qtr, the class
  /// access type OutputOnly and the admin privilege.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts1qtr", "l2IngrPkts1qtr", "CDl2IngrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta, });

    /// <summary>
    /// Casts to AciBase before adding. A ManagedObject that is not an AciBase makes the cast throw
    /// InvalidCastException, and nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add ((AciBase)mo);
    }

        /// <summary>
        /// Uses the fixed element name l2IngrPkts1qtr, the same name that Meta records, and
        /// forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrPkts1qtr", option);
        }

        /// <summary>
        /// Writes one element. Every attribute is written only when option is All. For any other
        /// option that gets past the dirty check, the result is an empty start element holding only
        /// what childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element. Every other option goes on past this check.
            if (option == WriteXmlOption.Dirty && !IsDirty())
        return;

      // Opens the element under the caller's name, which lets a parent embed this object under a
      // different tag.
      w.WriteStartElement(localName);

      // childAction is written first, as the raw stored string, with no conversion.
      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("childAction", this.childAction);
      }

      if (option == WriteXmlOption.All) {
         // Widens the ushort to uint for XmlConvert.ToString. LoadFromXml reads the text back with
         // ToUInt16, so any value written here reloads unchanged.
         w.WriteAttributeString("cnt", XmlConvert.ToString((uint)this.cnt));
      }

      if (option == WriteXmlOption.All) {
         // dn is written as stored, before the statistic attributes. This order matters later: rn
         // below and in LoadFromXml is derived from dn.
         w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All) {
         // The field is already a ulong, so the cast does not change it. XmlConvert writes it in
         // invariant digits, such as "12345", which ToUInt64 reads back exactly.
         w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)this.dropAvg));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong)this.dropBase));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)this.dropCum));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong)this.dropLast));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)this.dropMax));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)this.dropMin));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)this.dropPer));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropRate", XmlConvert.ToString((double)this.dropRate));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropSpct", XmlConvert.ToString((uint)this.dropSpct));
      }

      if (option == WriteXmlOption.All) {
         // Written exactly as stored, with no check against DropThrMeta's pattern.
         w.WriteAttributeString("dropThr", this.dropThr);
      }

      if (option == WriteXmlOption.All) {
         // The signed tr value keeps its sign in the text, so -5 is written as "-5".
         w.WriteAttributeString("dropTr", XmlConvert.ToString((long)this.dropTr));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong)this.dropTrBase));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)this.floodAvg));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodBase", XmlConvert.ToString((ulong)this.floodBase));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)this.floodCum));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodLast", XmlConvert.ToString((ulong)this.floodLast));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)this.floodMax));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)this.floodMin));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)this.floodPer));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodRate", XmlConvert.ToString((double)this.floodRate));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)this.floodSpct));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodThr", this.floodThr);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodTr", XmlConvert.ToString((long)this.floodTr));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("floodTrBase", XmlConvert.ToString((ulong)this.floodTrBase));
      }

      if (option == WriteXmlOption.All) {
         // lastCollOffset is formatted as a uint, which matches the ToUInt32 used when loading.
         w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
      }

      if (option == WriteXmlOption.All) {
         // modTs is written back as the text that was loaded, without reformatting.
         w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)this.multicastAvg));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastBase", XmlConvert.ToString((ulong)this.multicastBase));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)this.multicastCum));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastLast", XmlConvert.ToString((ulong)this.multicastLast));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)this.multicastMax));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)this.multicastMin));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)this.multicastPer));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)this.multicastRate));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)this.multicastSpct));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastThr", this.multicastThr);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)this.multicastTr));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((ulong)this.multicastTrBase));
      }

      if (option == WriteXmlOption.All) {
         // Both report-interval strings are passed through unchanged, in the order end then start.
         w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }

      if (option == WriteXmlOption.All) {
         // When rn is empty and dn is set, rn is derived from dn. The regex counts square-bracket
         // depth with a balancing group and deletes everything up to the last slash that lies
         // outside brackets. For "a/b-[x/y]/c", the slash inside [x/y] is at depth 1 and is
         // skipped, so rn becomes "c". A dn with no slash at depth zero is not matched and is
         // written whole.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (option == WriteXmlOption.All) {
         // status comes from a base type, like dn and rn, and is written as stored.
         w.WriteAttributeString("status", this.status);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)this.unicastAvg));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastBase", XmlConvert.ToString((ulong)this.unicastBase));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)this.unicastCum));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastLast", XmlConvert.ToString((ulong)this.unicastLast));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)this.unicastMax));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)this.unicastMin));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)this.unicastPer));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)this.unicastRate));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)this.unicastSpct));
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastThr", this.unicastThr);
      }

      if (option == WriteXmlOption.All) {
         w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)this.unicastTr));
      }

      if (option == WriteXmlOption.All) {
         // The last attribute. All attributes must be written before childWriteXml, because
         // XmlWriter rejects attributes once element content has been written.
         w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((ulong)this.unicastTrBase));
      }


        // Child elements come after every attribute and before the end tag, so that they nest
        // inside this element.
        childWriteXml(w, option);
      // Closes the element opened above. Every path past the dirty check pairs one start with one
      // end.
      w.WriteEndElement();
      }



    /// <summary>
    /// Fills this object from the reader's current element, then builds one child object for each
    /// nested element. The handle passed in is handed on to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            var isEmptyElt = r.IsEmptyElement;
      // Stores the handle before any attribute or child is processed.
      SetHandle(Acihandle);
      // Visits each attribute in document order. Order matters for rn, which can only be derived
      // from a dn that has already been read.
      while (r.MoveToNextAttribute())
      {
        // The try covers a single attribute, so a value that fails to parse affects only its own
        // field. The loop then goes on to the next attribute.
        try
        {
          // Matches the exact, case-sensitive attribute name. A name that differs only in case
          // falls through to the default case.
          switch(r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // XmlConvert.ToUInt16 throws FormatException for non-numeric text and
              // OverflowException above 65535. In both cases the assignment is skipped and the
              // catch records the raw value.
              this.cnt = XmlConvert.ToUInt16(r.Value);
              break;

            case "dn":
              // Sets dn before any later rn attribute is handled. If rn comes first in the
              // element, dn is still unset at that point.
              this.dn = r.Value;
              break;

            case "dropAvg":
              // Each ulong field takes 0 to 18446744073709551615. Text with a minus sign or a
              // decimal point throws, and it lands in xtraProperty.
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
              // Parses invariant XML number text; "1.5" loads as 1.5 under any culture.
              this.dropRate = XmlConvert.ToDouble(r.Value);
              break;

            case "dropSpct":
              this.dropSpct = XmlConvert.ToUInt16(r.Value);
              break;

            case "dropThr":
              // The thr strings are stored unvalidated, even when their tokens are not among those
              // in the meta pattern.
              this.dropThr = r.Value;
              break;

            case "dropTr":
              // The only signed parse in the group, so a negative trend value such as "-5" loads
              // here without error.
              this.dropTr = XmlConvert.ToInt64(r.Value);
              break;

            case "dropTrBase":
              this.dropTrBase = XmlConvert.ToUInt64(r.Value);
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
              this.floodSpct = XmlConvert.ToUInt16(r.Value);
              break;

            case "floodThr":
              this.floodThr = r.Value;
              break;

            case "floodTr":
              this.floodTr = XmlConvert.ToInt64(r.Value);
              break;

            case "floodTrBase":
              this.floodTrBase = XmlConvert.ToUInt64(r.Value);
              break;

            case "lastCollOffset":
              // Accepts 0 to 4294967295. Larger values overflow and are kept as text in
              // xtraProperty.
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
              // The same derivation as in WriteXml. An empty rn attribute with dn already set
              // becomes the last slash-separated segment of dn outside brackets; "a/b-[x/y]/c"
              // gives "c". A non-empty rn is stored as given.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;

            case "status":
              // status is stored as raw text, with no check against StatusMeta's pattern.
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

            default:
              // Any attribute name not listed above is kept by its name with the first character
              // upper-cased, so "fooBar" is stored under "FooBar". If Add throws, for example on a
              // repeated key, the catch below stores the value instead.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception e)
        {
          // Writes the raw text through the indexer under the same upper-cased name. This covers
          // both failed numeric conversions and an Add that threw, and the field involved keeps
          // its previous value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children to read, so the method ends after its attributes.
      if(isEmptyElt)
        return;

      // Each Read moves to the next node after the attributes. Text, whitespace and comments are
      // skipped, and every element met at this level becomes one child object.
      while (r.Read())
      {
        // The first end tag that reaches this loop ends the method. Each child's LoadFromXml
        // consumes its own subtree, so this end tag is this element's own.
        if (r.NodeType == XmlNodeType.EndElement)
          break;
        else if (r.NodeType != XmlNodeType.Element)
          continue;
        // ClassFactory picks the type from the element name. The dynamic result is converted to
        // AciBase at runtime, and a result that is not an AciBase makes that conversion throw.
        dynamic obj = ClassFactory.CreateObject(r.Name);
        AciBase child = obj;
        // The child is added to the list before it is loaded, so it stays attached even if its own
        // LoadFromXml throws partway.
        this.child.Add(child);
        // Loads the child recursively with the same handle. The reader ends up on the child's end
        // tag, or stays on a self-closing child, ready for the next Read.
        child.LoadFromXml(r, Acihandle);
      }
    }



    /// <summary>
    /// Returns a fixed value and reads none of the object's fields.
    /// </summary>
    public string MakePDn()
    {
    // string.Format with no arguments returns the format text unchanged, so the result is always
    // "None".
    return string.Format("None");
    }

}
}
