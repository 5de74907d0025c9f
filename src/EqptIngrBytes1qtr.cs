/*
 * Keeps one read-only record of byte counters and moves it to and from XML. The counters come in
 * flood, multicast and unicast groups, alongside a count, an offset and several timestamps.
 * LoadFromXml fills the private fields from the attributes of one element, and keeps any unknown
 * or unparsable attribute in xtraProperty. It then creates and loads one child object per nested
 * element. WriteXml emits the same fields as attributes under a tag and then writes the children
 * through childWriteXml. Apart from LoadFromXml, no member of this class assigns the fields, so
 * the getters return defaults until a load has run.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Derives from ManagedObject and uses inherited members it does not declare itself: dn, rn,
/// status, child, xtraProperty and dirtyMask0, plus SetHandle, IsDirty, SetParentManagedObject and
/// childWriteXml.
/// </summary>
public class EqptIngrBytes1qtr : ManagedObject {
 /// <summary>
 /// Leaves every field at its language default, zero for numbers and null for strings, and attaches
 /// to no parent; only LoadFromXml gives the object its values.
 /// </summary>
 public  EqptIngrBytes1qtr() {
 }
 /// <summary>
 /// Links the new object both ways: it records pMo as its parent, then registers itself in pMo's
 /// own collection. pMo must not be null, because pMo.AddManagedObject dereferences it.
 /// </summary>
 public  EqptIngrBytes1qtr(ManagedObject pMo) {
  SetParentManagedObject(pMo);
  pMo.AddManagedObject(this);
 }
 /// <summary>
 /// Assigns FLD_MASK0 outright instead of OR-ing it in, so any other bits already in dirtyMask0 are
 /// cleared and exactly the four low bits remain set.
 /// </summary>
 override public void MarkDirty() {
  dirtyMask0 = FLD_MASK0;
 }
 /// <summary>
 /// Visible only to subclasses and this assembly. Like every getter here it has no setter, so the
 /// value can only come from the childAction attribute that LoadFromXml reads.
 /// </summary>
 protected internal string ChildAction {
  get {
   return childAction;
  }
 }
 /// <summary>
 /// Stored as a ushort, so a load accepts only 0 to 65535. A cnt attribute of 70000 makes
 /// XmlConvert.ToUInt16 throw, which leaves cnt unchanged and puts the raw text in xtraProperty
 /// under Cnt.
 /// </summary>
 public  ushort Cnt {
  get {
   return cnt;
  }
 }
 /// <summary>
 /// The flood getters share one suffix scheme with multicast and unicast. Avg, Base, Cum, Last,
 /// Max, Min, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr is text and Tr is a
 /// signed long. Each returns the field as last loaded, or zero before any load.
 /// </summary>
 public  ulong FloodAvg {
  get {
   return floodAvg;
  }
 }
 public  ulong FloodBase {
  get {
   return floodBase;
  }
 }
 public  ulong FloodCum {
  get {
   return floodCum;
  }
 }
 public  ulong FloodLast {
  get {
   return floodLast;
  }
 }
 public  ulong FloodMax {
  get {
   return floodMax;
  }
 }
 public  ulong FloodMin {
  get {
   return floodMin;
  }
 }
 public  ulong FloodPer {
  get {
   return floodPer;
  }
 }
 /// <summary>
 /// FloodRate is the flood group's only double; the flood group has none of the extra RateAvg,
 /// RateMax or RateTtl companions that multicast and unicast carry.
 /// </summary>
 public  double FloodRate {
  get {
   return floodRate;
  }
 }
 /// <summary>
 /// Like Cnt this is a ushort, so a loaded value above 65535 is rejected and kept as text in
 /// xtraProperty instead.
 /// </summary>
 public  ushort FloodSpct {
  get {
   return floodSpct;
  }
 }
 /// <summary>
 /// Holds the raw attribute text. LoadFromXml assigns it without matching it against the token
 /// pattern in FloodThrMeta, so any string read from XML is stored as it is.
 /// </summary>
 public  string FloodThr {
  get {
   return floodThr;
  }
 }
 /// <summary>
 /// This is the only signed flood counter, so XmlConvert.ToInt64 accepts text such as -5 here that
 /// the ulong fields would reject.
 /// </summary>
 public  long FloodTr {
  get {
   return floodTr;
  }
 }
 public  ulong FloodTrBase {
  get {
   return floodTrBase;
  }
 }
 /// <summary>
 /// A uint, so loaded values run from 0 to 4294967295; a negative or larger value fails conversion
 /// and goes to xtraProperty.
 /// </summary>
 public  uint LastCollOffset {
  get {
   return lastCollOffset;
  }
 }
 /// <summary>
 /// Timestamps such as this one are held as text and never parsed into a DateTime, so WriteXml
 /// emits exactly the characters that were read.
 /// </summary>
 public  string ModTs {
  get {
   return modTs;
  }
 }
 /// <summary>
 /// The multicast getters repeat the flood layout suffix for suffix with the same field types, and
 /// LoadFromXml and WriteXml convert each suffix the same way in every group.
 /// </summary>
 public  ulong MulticastAvg {
  get {
   return multicastAvg;
  }
 }
 public  ulong MulticastBase {
  get {
   return multicastBase;
  }
 }
 public  ulong MulticastCum {
  get {
   return multicastCum;
  }
 }
 public  ulong MulticastLast {
  get {
   return multicastLast;
  }
 }
 public  ulong MulticastMax {
  get {
   return multicastMax;
  }
 }
 public  ulong MulticastMin {
  get {
   return multicastMin;
  }
 }
 public  ulong MulticastPer {
  get {
   return multicastPer;
  }
 }
 public  double MulticastRate {
  get {
   return multicastRate;
  }
 }
 /// <summary>
 /// A second multicast block, absent from flood. RateAvg, RateLast, RateMax, RateMin, RateTr,
 /// RateTrBase and RateTtl are all doubles, RateSpct is a ushort and RateThr is text.
 /// </summary>
 public  double MulticastRateAvg {
  get {
   return multicastRateAvg;
  }
 }
 public  double MulticastRateLast {
  get {
   return multicastRateLast;
  }
 }
 public  double MulticastRateMax {
  get {
   return multicastRateMax;
  }
 }
 public  double MulticastRateMin {
  get {
   return multicastRateMin;
  }
 }
 public  ushort MulticastRateSpct {
  get {
   return multicastRateSpct;
  }
 }
 public  string MulticastRateThr {
  get {
   return multicastRateThr;
  }
 }
 /// <summary>
 /// MulticastRateTr is a double, whereas MulticastTr is a long, so the Rate variant keeps
 /// fractional values through a load and the plain Tr does not.
 /// </summary>
 public  double MulticastRateTr {
  get {
   return multicastRateTr;
  }
 }
 public  double MulticastRateTrBase {
  get {
   return multicastRateTrBase;
  }
 }
 public  double MulticastRateTtl {
  get {
   return multicastRateTtl;
  }
 }
 public  ushort MulticastSpct {
  get {
   return multicastSpct;
  }
 }
 public  string MulticastThr {
  get {
   return multicastThr;
  }
 }
 public  long MulticastTr {
  get {
   return multicastTr;
  }
 }
 public  ulong MulticastTrBase {
  get {
   return multicastTrBase;
  }
 }
 /// <summary>
 /// Both report-interval strings are stored as read, with no conversion. Their form is described
 /// only by the pattern in RepIntvEndMeta and RepIntvStartMeta.
 /// </summary>
 public  string RepIntvEnd {
  get {
   return repIntvEnd;
  }
 }
 public  string RepIntvStart {
  get {
   return repIntvStart;
  }
 }
 /// <summary>
 /// The unicast getters mirror the multicast ones name for name and type for type, including the
 /// extra Rate block, so the two groups line up one to one in the XML.
 /// </summary>
 public  ulong UnicastAvg {
  get {
   return unicastAvg;
  }
 }
 public  ulong UnicastBase {
  get {
   return unicastBase;
  }
 }
 public  ulong UnicastCum {
  get {
   return unicastCum;
  }
 }
 public  ulong UnicastLast {
  get {
   return unicastLast;
  }
 }
 public  ulong UnicastMax {
  get {
   return unicastMax;
  }
 }
 public  ulong UnicastMin {
  get {
   return unicastMin;
  }
 }
 public  ulong UnicastPer {
  get {
   return unicastPer;
  }
 }
 public  double UnicastRate {
  get {
   return unicastRate;
  }
 }
 public  double UnicastRateAvg {
  get {
   return unicastRateAvg;
  }
 }
 public  double UnicastRateLast {
  get {
   return unicastRateLast;
  }
 }
 public  double UnicastRateMax {
  get {
   return unicastRateMax;
  }
 }
 public  double UnicastRateMin {
  get {
   return unicastRateMin;
  }
 }
 public  ushort UnicastRateSpct {
  get {
   return unicastRateSpct;
  }
 }
 public  string UnicastRateThr {
  get {
   return unicastRateThr;
  }
 }
 public  double UnicastRateTr {
  get {
   return unicastRateTr;
  }
 }
 public  double UnicastRateTrBase {
  get {
   return unicastRateTrBase;
  }
 }
 public  double UnicastRateTtl {
  get {
   return unicastRateTtl;
  }
 }
 public  ushort UnicastSpct {
  get {
   return unicastSpct;
  }
 }
 public  string UnicastThr {
  get {
   return unicastThr;
  }
 }
 public  long UnicastTr {
  get {
   return unicastTr;
  }
 }
 public  ulong UnicastTrBase {
  get {
   return unicastTrBase;
  }
 }
 /// <summary>
 /// Public, static and not readonly, so the array or its contents can be replaced at run time. Meta
 /// below builds its own array holding admin instead of referring to this one, so editing one
 /// leaves the other unchanged.
 /// </summary>
 public new static string[] AccessPrivilege = new string[] {"admin"
};
 /// <summary>
 /// Each property meta takes, in order, the property name, the XML attribute name, the CLR type, a
 /// version constant, an access type, two nullable uint values, an optional regex, a string list
 /// and a range list. For cnt both nullable values are null and there is no pattern.
 /// </summary>
 public new static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// Dn and Rn are the only metas that pass concrete values, 0 and 256, in the two nullable uint
 /// slots; every other entry passes null there.
 /// </summary>
 public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// The pattern is a comma-separated list drawn from 58 fixed tokens: up to 57 repetitions of a
 /// token followed by a comma, then at most one trailing token. So maxCrit,avgWarn matches as one
 /// comma group plus a final token, and the empty string matches because both parts may occur zero
 /// times. The other Thr and RateThr metas carry the same pattern.
 /// </summary>
 public new static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// ModTsMeta is the only meta with a non-empty string list, holding defaultValue and never. Its
 /// pattern reads a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
 /// seconds 00 to 59, then an optional three-digit fraction and an optional offset that must start
 /// with a plus sign.
 /// </summary>
 public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// RepIntvEnd and RepIntvStart reuse the timestamp pattern of modTs, but their string list is
 /// empty.
 /// </summary>
 public new static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// Describes the rn attribute, which WriteXml and LoadFromXml both derive from dn when it is
 /// blank.
 /// </summary>
 public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// StatusMeta is the only meta marked ReadWrite; all the others are ReadOnly. Its pattern accepts
 /// up to three of created, modified and deleted joined by commas, for example created,modified, or
 /// an empty string.
 /// </summary>
 public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 public new static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
 /// <summary>
 /// Ties the class to the XML tag eqptIngrBytes1qtr, the same name WriteXml uses by default, and
 /// lists the property metas in alphabetical order of property name. childAction has no meta entry,
 /// although LoadFromXml and WriteXml handle it like the other attributes.
 /// </summary>
 public new static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytes1qtr", "eqptIngrBytes1qtr", "CDeqptIngrBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"
}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
);

 /// <summary>
 /// Backing fields for the getters above. Each one is assigned only in LoadFromXml, from the
 /// attribute that carries the same name.
 /// </summary>
 private string childAction;
 private ushort cnt;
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
 private double multicastRateAvg;
 private double multicastRateLast;
 private double multicastRateMax;
 private double multicastRateMin;
 private ushort multicastRateSpct;
 private string multicastRateThr;
 private double multicastRateTr;
 private double multicastRateTrBase;
 private double multicastRateTtl;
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
 private double unicastRateAvg;
 private double unicastRateLast;
 private double unicastRateMax;
 private double unicastRateMin;
 private ushort unicastRateSpct;
 private string unicastRateThr;
 private double unicastRateTr;
 private double unicastRateTrBase;
 private double unicastRateTtl;
 private ushort unicastSpct;
 private string unicastThr;
 private long unicastTr;
 private ulong unicastTrBase;
 /// <summary>
 /// The value that MarkDirty copies into dirtyMask0; 15u has bits 0 to 3 set.
 /// </summary>
 private const uint FLD_MASK0 = 15u;

/// <summary>
/// Appends to the inherited child collection after a cast, so an argument that is not an AciBase
/// throws InvalidCastException before anything is added. Unlike the pMo constructor, it does not
/// set the added object's parent.
/// </summary>
public void AddChild(ManagedObject mo) {
  child.Add((AciBase)mo);
}

 /// <summary>
 /// Uses eqptIngrBytes1qtr as the element name, which matches the tag in Meta, and passes the
 /// option through unchanged.
 /// </summary>
 public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
  WriteXml(w, "eqptIngrBytes1qtr", option);
 }
 /// <summary>
 /// Writes one element and its subtree. With All, every field becomes an attribute, in alphabetical
 /// order of attribute name. With Dirty, nothing is written unless IsDirty is true. With any option
 /// other than All, no attributes are written, only the bare element and its children.
 /// </summary>
 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
  // Returning here keeps an unchanged object out of a Dirty write completely, children included,
  // because childWriteXml is never reached.
  if(option==WriteXmlOption.Dirty && !IsDirty()) {
   return;
  }
  w.WriteStartElement(localName);
  // Every attribute below sits behind its own option == All test, so under Dirty even a dirty
  // object writes none of them; only the element and its children appear.
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("childAction", childAction);
  }
  if (option== WriteXmlOption.All) {
   // The ushort is widened to uint before formatting, which yields the same decimal text: 42 is
   // written as 42.
   w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
  }
  if (option== WriteXmlOption.All) {
   // dn is the inherited field, written as held, and nothing is derived from it here, unlike rn
   // further down.
   w.WriteAttributeString("dn", dn);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)floodAvg));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodBase", XmlConvert.ToString((ulong)floodBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)floodCum));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodLast", XmlConvert.ToString((ulong)floodLast));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)floodMax));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)floodMin));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)floodPer));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)floodSpct));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodThr", floodThr);
  }
  if (option== WriteXmlOption.All) {
   // The trend goes through the long overload, so a negative value keeps its minus sign in the
   // text.
   w.WriteAttributeString("floodTr", XmlConvert.ToString((long)floodTr));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("floodTrBase", XmlConvert.ToString((ulong)floodTrBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("modTs", modTs);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)multicastAvg));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastBase", XmlConvert.ToString((ulong)multicastBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)multicastCum));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastLast", XmlConvert.ToString((ulong)multicastLast));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)multicastMax));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)multicastMin));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)multicastPer));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((double)multicastRateAvg));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateLast", XmlConvert.ToString((double)multicastRateLast));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((double)multicastRateMax));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((double)multicastRateMin));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((uint)multicastRateSpct));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateThr", multicastRateThr);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((double)multicastRateTr));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString((double)multicastRateTrBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString((double)multicastRateTtl));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)multicastSpct));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastThr", multicastThr);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)multicastTr));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((ulong)multicastTrBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("repIntvEnd", repIntvEnd);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("repIntvStart", repIntvStart);
  }
  if (option== WriteXmlOption.All) {
   // When rn is empty but dn is set, the attribute is derived from dn and the rn field itself is
   // left unchanged. The anchored regex counts open square brackets with the balancing group d and
   // removes the longest prefix that ends in a slash while no bracket is open. For a/b-[x/y]/c
   // this leaves c; for a/b-[x/y] the slash inside the brackets is skipped, leaving b-[x/y]. A dn
   // with no slash outside brackets is written unchanged.
   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("status", status);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastBase", XmlConvert.ToString((ulong)unicastBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastLast", XmlConvert.ToString((ulong)unicastLast));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((double)unicastRateAvg));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateLast", XmlConvert.ToString((double)unicastRateLast));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((double)unicastRateMax));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((double)unicastRateMin));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((uint)unicastRateSpct));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateThr", unicastRateThr);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((double)unicastRateTr));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString((double)unicastRateTrBase));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString((double)unicastRateTtl));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)unicastSpct));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastThr", unicastThr);
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));
  }
  if (option== WriteXmlOption.All) {
   w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((ulong)unicastTrBase));
  }
  // Child elements follow the attributes inside the same element. This runs for every option that
  // got past the Dirty check, Dirty itself included.
  childWriteXml(w, option);
  w.WriteEndElement();
 }
 /// <summary>
 /// Reads the attributes of the element the reader is on, then its nested elements. Fields whose
 /// attributes are absent keep their previous values. The method returns with the reader on this
 /// element's end tag, or, for an empty element, on its last attribute.
 /// </summary>
 public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
  // IsEmptyElement must be read now: once the reader moves onto an attribute it reports false. A
  // later check would treat a self-closing element as having content and would read on into its
  // following siblings.
  bool skipFlag = r.IsEmptyElement;
  // The handle is set on this object before any parsing, and the same handle is passed to each
  // child's LoadFromXml below, so the whole subtree receives it.
  SetHandle(Acihandle);
  // Attributes are handled in document order. This matters for rn, which can only be derived from
  // a dn that appeared earlier in the same element.
  while (r.MoveToNextAttribute()) {
   // Each attribute is parsed inside its own try, so one bad value does not stop the remaining
   // attributes from loading.
   try {
    switch (r.Name) {
    case "childAction":
    childAction = r.Value;
    break;
    case "cnt":
    cnt = XmlConvert.ToUInt16(r.Value);
    break;
    case "dn":
    dn = r.Value;
    break;
    case "floodAvg":
    // XmlConvert.ToUInt64 rejects a minus sign and anything above 18446744073709551615. Such text
    // for a ulong field ends up in xtraProperty, and the field keeps its previous value.
    floodAvg = XmlConvert.ToUInt64(r.Value);
    break;
    case "floodBase":
    floodBase = XmlConvert.ToUInt64(r.Value);
    break;
    case "floodCum":
    floodCum = XmlConvert.ToUInt64(r.Value);
    break;
    case "floodLast":
    floodLast = XmlConvert.ToUInt64(r.Value);
    break;
    case "floodMax":
    floodMax = XmlConvert.ToUInt64(r.Value);
    break;
    case "floodMin":
    floodMin = XmlConvert.ToUInt64(r.Value);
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
    case "floodTrBase":
    floodTrBase = XmlConvert.ToUInt64(r.Value);
    break;
    case "lastCollOffset":
    lastCollOffset = XmlConvert.ToUInt32(r.Value);
    break;
    case "modTs":
    modTs = r.Value;
    break;
    case "multicastAvg":
    multicastAvg = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastBase":
    multicastBase = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastCum":
    multicastCum = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastLast":
    multicastLast = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastMax":
    multicastMax = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastMin":
    multicastMin = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastPer":
    multicastPer = XmlConvert.ToUInt64(r.Value);
    break;
    case "multicastRate":
    multicastRate = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateAvg":
    multicastRateAvg = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateLast":
    multicastRateLast = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateMax":
    multicastRateMax = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateMin":
    multicastRateMin = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateSpct":
    multicastRateSpct = XmlConvert.ToUInt16(r.Value);
    break;
    case "multicastRateThr":
    multicastRateThr = r.Value;
    break;
    case "multicastRateTr":
    multicastRateTr = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateTrBase":
    multicastRateTrBase = XmlConvert.ToDouble(r.Value);
    break;
    case "multicastRateTtl":
    multicastRateTtl = XmlConvert.ToDouble(r.Value);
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
    case "multicastTrBase":
    multicastTrBase = XmlConvert.ToUInt64(r.Value);
    break;
    case "repIntvEnd":
    repIntvEnd = r.Value;
    break;
    case "repIntvStart":
    repIntvStart = r.Value;
    break;
    case "rn":
    // Mirrors the rn derivation in WriteXml but stores the result in the field. If rn comes before
    // dn, or dn is absent, an empty rn stays empty here, and WriteXml derives it from dn later
    // when it writes.
    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
    break;
    case "status":
    status = r.Value;
    break;
    case "unicastAvg":
    unicastAvg = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastBase":
    unicastBase = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastCum":
    unicastCum = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastLast":
    unicastLast = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastMax":
    unicastMax = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastMin":
    unicastMin = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastPer":
    unicastPer = XmlConvert.ToUInt64(r.Value);
    break;
    case "unicastRate":
    unicastRate = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateAvg":
    unicastRateAvg = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateLast":
    unicastRateLast = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateMax":
    unicastRateMax = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateMin":
    unicastRateMin = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateSpct":
    unicastRateSpct = XmlConvert.ToUInt16(r.Value);
    break;
    case "unicastRateThr":
    unicastRateThr = r.Value;
    break;
    case "unicastRateTr":
    unicastRateTr = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateTrBase":
    unicastRateTrBase = XmlConvert.ToDouble(r.Value);
    break;
    case "unicastRateTtl":
    unicastRateTtl = XmlConvert.ToDouble(r.Value);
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
    case "unicastTrBase":
    unicastTrBase = XmlConvert.ToUInt64(r.Value);
    break;
    // Unknown attribute names are kept under the key Utils.FirstCharUpper(r.Name), the same key
    // the catch below uses. If Add throws, for example on a key already present, the catch assigns
    // through the indexer instead.
    default:
    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    break;
    }
   } catch (Exception) {
    // Any exception from a conversion or from Add lands here. The raw text is stored, replacing
    // any earlier entry under that key, and the typed field keeps whatever value it had before.
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
  }

  // An empty element has no content and no end tag, so reading on would consume nodes that belong
  // to the parent.
  if (skipFlag)
   return;
  // Walks this element's direct content; text, comments and other non-element nodes are passed
  // over by the checks below.
  while (r.Read()) {
   // As long as each child's LoadFromXml stops at its own end tag, as this method does, the first
   // end tag seen at this level is this element's own, which ends the load.
   if (r.NodeType == XmlNodeType.EndElement)
    return;
   if (r.NodeType != XmlNodeType.Element)
    continue;
   // The element name selects the class through ClassFactory.CreateObject. The child is added to
   // the collection before it is loaded, so if loading throws, a partly filled child stays in
   // child.
   AciBase childObject = ClassFactory.CreateObject(r.Name);
   child.Add(childObject);
   // Gets the same reader and handle and moves the reader through its own subtree, so deeper
   // levels are loaded recursively.
   childObject.LoadFromXml(r, Acihandle);
  }
 }

 /// <summary>
 /// Returns the constant text None regardless of dn or parent; String.Format with no placeholders
 /// returns its format string unchanged.
 /// </summary>
 public string MakePDn() {
  return String.Format("None");
 }
}
}
