/*
 * Holds one read-only statistics record of kind infraClusterStatsHist1w and converts it between
 * XML and typed fields. LoadFromXml walks the current element's attributes into fields and keeps
 * unknown or unparsable ones in xtraProperty. It then builds child objects for nested elements
 * through ClassFactory. WriteXml emits the same attribute names back and then calls childWriteXml
 * for the children. The static AciPropertyMeta entries and Meta describe each attribute's name,
 * type, access and value pattern, and Meta's naming template matches the string MakeRn builds from
 * index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;

using System.Text.RegularExpressions;
namespace Calranex.Aci {
	/// <summary>
	/// A class that represents persistent managed object infraClusterStatsHist1w.
	/// </summary>
	public class InfraClusterStatsHist1w : ManagedObject {

		/// <summary></summary>
		public static string[] AccessPrivilege = new string[]{"admin","fabric-equipment"};

		/// <summary>
		/// Backing fields for the getters below. Within this class only LoadFromXml assigns them,
		/// so a new object reports zero or null until it has been loaded. The integer widths bound
		/// what parsing accepts: uTimeAvg, uTimeMax and uTimeMin take 0 to 255, and uTimeTr takes
		/// -128 to 127; text out of range goes to xtraProperty instead.
		/// </summary>
		private uint a2uCountAvg;
		private uint a2uCountCum;
		private uint a2uCountMax;
		private uint a2uCountMin;
		private uint a2uCountPer;
		/// <summary>
		/// The only floating-point field; XmlConvert formats and parses it culture-invariantly, so
		/// a rate of 2.5 travels as 2.5 with a dot under any current culture.
		/// </summary>
		private double a2uCountRate;
		private ushort a2uCountSpct;
		private string a2uCountThr;
		private int a2uCountTr;
		/// <summary>
		/// Written and read like the other attributes, yet it has no descriptor in Meta's property
		/// list.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// The only naming property (IndexMeta) and the sole input to MakeRn.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private byte uTimeAvg;
		private byte uTimeMax;
		private byte uTimeMin;
		private ushort uTimeSpct;
		private string uTimeThr;
		private sbyte uTimeTr;

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary></summary>
		public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class to the name infraClusterStatsHist1w, an RN template whose {index}
		/// placeholder MakeRn fills, output-only access and 24 property descriptors, of which only
		/// Status is read-write and only Index is naming. The Thr patterns describe a comma-joined
		/// list of threshold names, up to 57 each followed by a comma plus one optional final name,
		/// so an empty string also matches. The timestamp pattern takes YYYY-MM-DDThh:mm:ss with
		/// optional .mmm and an optional +hh:mm offset. ModTs alone also lists defaultValue and
		/// never.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist1w", "infraClusterStatsHist1w", "HDinfraClusterStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","fabric-equipment"}, new AciPropertyMeta[]{A2uCountAvgMeta,A2uCountCumMeta,A2uCountMaxMeta,A2uCountMinMeta,A2uCountPerMeta,A2uCountRateMeta,A2uCountSpctMeta,A2uCountThrMeta,A2uCountTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UTimeAvgMeta,UTimeMaxMeta,UTimeMinMeta,UTimeSpctMeta,UTimeThrMeta,UTimeTrMeta});

		static Dictionary<string, int> childClassIndex;

/// <summary>
/// Getters only, with no setters, so outside code can change these values only by loading new XML
/// into the object.
/// </summary>
public uint A2uCountAvg {
get{
	return this.a2uCountAvg;
}
}public uint A2uCountCum {
get{
	return this.a2uCountCum;
}
}public uint A2uCountMax {
get{
	return this.a2uCountMax;
}
}public uint A2uCountMin {
get{
	return this.a2uCountMin;
}
}public uint A2uCountPer {
get{
	return this.a2uCountPer;
}
}public double A2uCountRate {
get{
	return this.a2uCountRate;
}
}public ushort A2uCountSpct {
get{
	return this.a2uCountSpct;
}
}public string A2uCountThr {
get{
	return this.a2uCountThr;
}
}public int A2uCountTr {
get{
	return this.a2uCountTr;
}
}protected internal string ChildAction {
get {
	return this.childAction;}
}public ushort Cnt {
get{
	return this.cnt;
}
}public ushort Index {
get{
	return this.index;
}
}public uint LastCollOffset {
get{
	return this.lastCollOffset;
}
}public string ModTs {
get{
	return this.modTs;
}
}public string RepIntvEnd {
get{
	return this.repIntvEnd;
}
}public string RepIntvStart {
get{
	return this.repIntvStart;
}
}public byte UTimeAvg {
get{
	return this.uTimeAvg;
}
}public byte UTimeMax {
get{
	return this.uTimeMax;
}
}public byte UTimeMin {
get{
	return this.uTimeMin;
}
}public ushort UTimeSpct {
get{
	return this.uTimeSpct;
}
}public string UTimeThr {
get{
	return this.uTimeThr;
}
}public sbyte UTimeTr {
get{
	return this.uTimeTr;
}
}public InfraClusterStatsHist1w() {
}

/// <summary>
/// Links the new object into a tree: it records pMo as parent first, then registers itself with
/// pMo. pMo is dereferenced, so a null parent ends in a NullReferenceException.
/// </summary>
public InfraClusterStatsHist1w(ManagedObject pMo) {
SetParentManagedObject(pMo);pMo.AddManagedObject(this);
}public override void MarkDirty() {
// Assigns the mask outright instead of OR-ing bits in, so any earlier partial mask is replaced by
// FLD_MASK0.
dirtyMask0 = FLD_MASK0;
}

		/// <summary>
		/// The value MarkDirty writes into dirtyMask0; 15u has the four lowest bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
public void AddChild(ManagedObject mo) {
// Appends to the inherited child collection without setting mo's parent, unlike the parent-taking
// constructor; LoadFromXml fills the same collection.
child.Add(mo);
}public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
// Writes under the class's own element name; the overload below lets a caller choose the tag.
WriteXml(w, "infraClusterStatsHist1w", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// In Dirty mode a clean object writes nothing, not even an empty element, and its children are
// skipped along with it.
if (option == WriteXmlOption.Dirty && !IsDirty()) {
return;
}
w.WriteStartElement(localName);
// Every attribute is gated on the All option, so any other option that reaches here produces an
// element with no attributes, whose children still go through childWriteXml.
if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(this.a2uCountAvg));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(this.a2uCountCum));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(this.a2uCountMax));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(this.a2uCountMin));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(this.a2uCountPer));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(this.a2uCountRate));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(this.a2uCountSpct));}

if ((WriteXmlOption.All==option)) {
// String fields are written as stored, with no match against the pattern in their Meta entry.
w.WriteAttributeString("a2uCountThr", this.a2uCountThr);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(this.a2uCountTr));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("childAction", this.childAction);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("dn", this.dn);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("index", XmlConvert.ToString(this.index));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("modTs", this.modTs);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("repIntvStart", this.repIntvStart);}

if ((WriteXmlOption.All==option)) {
// When rn is empty but dn is set, the relative name is cut from dn. The pattern is anchored at the
// start and tracks bracket depth with a balancing group d that each [ pushes and each ] pops.
// Being greedy, it removes the longest prefix that ends in a slash at depth zero. So
// x/y/HDinfraClusterStats1w-4 gives HDinfraClusterStats1w-4, x/[p/q] gives [p/q], and a dn with no
// top-level slash is written unchanged.
w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("status", this.status);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(this.uTimeAvg));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeMax", XmlConvert.ToString(this.uTimeMax));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeMin", XmlConvert.ToString(this.uTimeMin));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(this.uTimeSpct));}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeThr", this.uTimeThr);}

if ((WriteXmlOption.All==option)) {
w.WriteAttributeString("uTimeTr", XmlConvert.ToString(this.uTimeTr));}

// Children follow all attributes and precede the end tag, and they get the same option.
childWriteXml(w, option);
w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement reports false. A self-closing element has no content, so the method
			// returns right after its attributes.
			bool presence = r.IsEmptyElement;
// The same handle is passed to every child loaded below.
SetHandle(Acihandle);
// Attributes are visited in document order, each inside its own try, so a failed conversion
// affects only that attribute.
while(r.MoveToNextAttribute()) {
try {
switch(r.Name) {
case "a2uCountAvg":
{
// XmlConvert parses culture-invariantly; text such as 12a or -1 throws here, and the catch keeps
// the raw text instead of the number.
this.a2uCountAvg = XmlConvert.ToUInt32(r.Value);
break;
}
case "a2uCountCum":
{
this.a2uCountCum = XmlConvert.ToUInt32(r.Value);
break;
}
case "a2uCountMax":
{
this.a2uCountMax = XmlConvert.ToUInt32(r.Value);
break;
}
case "a2uCountMin":
{
this.a2uCountMin = XmlConvert.ToUInt32(r.Value);
break;
}
case "a2uCountPer":
{
this.a2uCountPer = XmlConvert.ToUInt32(r.Value);
break;
}
case "a2uCountRate":
{
this.a2uCountRate = XmlConvert.ToDouble(r.Value);
break;
}
case "a2uCountSpct":
{
this.a2uCountSpct = XmlConvert.ToUInt16(r.Value);
break;
}
case "a2uCountThr":
{
this.a2uCountThr = r.Value;
break;
}
case "a2uCountTr":
{
this.a2uCountTr = XmlConvert.ToInt32(r.Value);
break;
}
case "childAction":
{
this.childAction = r.Value;
break;
}
case "cnt":
{
this.cnt = XmlConvert.ToUInt16(r.Value);
break;
}
case "dn":
{
this.dn = r.Value;
break;
}
case "index":
{
this.index = XmlConvert.ToUInt16(r.Value);
break;
}
case "lastCollOffset":
{
this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
break;
}
case "modTs":
{
this.modTs = r.Value;
break;
}
case "repIntvEnd":
{
this.repIntvEnd = r.Value;
break;
}
case "repIntvStart":
{
this.repIntvStart = r.Value;
break;
}
case "rn":
{
// Same derivation as in WriteXml, but it uses dn as loaded so far. If rn precedes dn in the
// element, dn is still null or holds an earlier value, so an empty rn stays empty or is cut from
// the old dn.
this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
}
case "status":
{
this.status = r.Value;
break;
}
case "uTimeAvg":
{
// A value above 255, such as 300, makes ToByte throw. The field keeps its previous value, and the
// text 300 is stored in xtraProperty.
this.uTimeAvg = XmlConvert.ToByte(r.Value);
break;
}
case "uTimeMax":
{
this.uTimeMax = XmlConvert.ToByte(r.Value);
break;
}
case "uTimeMin":
{
this.uTimeMin = XmlConvert.ToByte(r.Value);
break;
}
case "uTimeSpct":
{
this.uTimeSpct = XmlConvert.ToUInt16(r.Value);
break;
}
case "uTimeThr":
{
this.uTimeThr = r.Value;
break;
}
case "uTimeTr":
{
// Out-of-range values such as 200 are diverted to xtraProperty the same way.
this.uTimeTr = XmlConvert.ToSByte(r.Value);
break;
}
default:
{
// Unknown attributes are kept under the name Utils.FirstCharUpper returns. Add throws if that key
// is already present, for instance from an earlier load into the same object, and the catch then
// overwrites it.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
}
}catch {
// Handles any exception above, whether a parse failure or a duplicate key. The indexer stores the
// raw text and replaces any earlier entry, so one bad attribute never stops the load.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}}
if (presence) {
return;
}
// Reads child nodes until an end tag and skips text, whitespace and comments. This relies on each
// child's LoadFromXml leaving the reader at that child's own end, as this method does, so the next
// EndElement seen here closes this element.
while (r.Read()) {
if (r.NodeType==XmlNodeType.EndElement) {
break;
}
if (r.NodeType!=XmlNodeType.Element)
continue;
// The element name picks the class. The child is added before it loads, so it stays in the list
// even if its load throws.
AciBase child = ClassFactory.CreateObject(r.Name);
this.child.Add(child);
child.LoadFromXml(r, Acihandle);
}
}

		/// <summary>
		///  MakeRN 
		///  Example: HDinfraClusterStats1w-index
		/// </summary>
		public override string MakeRn() {
// index is a ushort, so results run from HDinfraClusterStats1w-0 to HDinfraClusterStats1w-65535;
// index 7 gives HDinfraClusterStats1w-7, and an unloaded object gives the -0 form.
return string.Format("HDinfraClusterStats1w-{0}", index.ToString());
}

		/// <summary>
		///  Creates Parent Dn
		///  </summary>
		public string MakePDn() {
// string.Format with no placeholders returns its text, so this yields the literal None whatever
// the object's state.
string z = string.Format("None");
return z;
}}
}
