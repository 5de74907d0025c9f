/*
 * Stores one record of egress and ingress packet counters for a node: averages, base, cumulative,
 * last, min, max, periodic, rate, percentage, threshold and trend values, plus a sample count and
 * interval and modification timestamps. LoadFromXml reads the element's attributes into private
 * fields. It puts unknown or unconvertible attributes into xtraProperty, then builds and loads a
 * child object for each nested element through ClassFactory. WriteXml does the reverse: it emits
 * the element, its attributes (All mode only) and then its children through childWriteXml. The
 * static Meta and property metas describe the same properties for the framework, and MakeRn
 * derives the relative name from nodeId alone.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {

/// <summary>
/// The class is not declared partial, so dn, rn, status, child, xtraProperty, dirtyMask0 and
/// childWriteXml used below come from ManagedObject or its bases.
/// </summary>
public class ActrlRuleHitPart5min : ManagedObject {
/// <summary>
/// Leaves every field at its default, meaning null strings and zero numbers, so MakeRn on a fresh
/// instance yields the suffix 0.
/// </summary>
public ActrlRuleHitPart5min() {
}

/// <summary>
/// Links both ways: the parent is recorded on this object first, then this object is appended to
/// the parent's children; pMo.AddManagedObject dereferences pMo, so a null parent is not accepted.
/// </summary>
public ActrlRuleHitPart5min(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}

/// <summary>
/// Sets dirtyMask0 to FLD_MASK0, which is 15, binary 1111, the four low bits; it replaces any
/// earlier mask rather than OR-ing into it, and WriteXml in Dirty mode checks IsDirty before
/// writing anything.
/// </summary>
public override void MarkDirty() {
dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Only LoadFromXml fills this and WriteXml echoes it, but unlike the other attributes it has no
/// AciPropertyMeta entry in Meta.
/// </summary>
protected internal string ChildAction {
get {
return childAction;
}
}

/// <summary>
/// Parsed with XmlConvert.ToUInt16, so a source value above 65535 fails conversion, lands in
/// xtraProperty as Cnt, and this keeps its prior value; EgrPktsSpct and IngrPktsSpct behave the
/// same way.
/// </summary>
public ushort Cnt {
get {
return cnt;
}
}

public ulong EgrPktsAvg {
get {
return egrPktsAvg;
}
}

public ulong EgrPktsBase {
get {
return egrPktsBase;
}
}

public ulong EgrPktsCum {
get {
return egrPktsCum;
}
}

public ulong EgrPktsLast {
get {
return egrPktsLast;
}
}

public ulong EgrPktsMax {
get {
return egrPktsMax;
}
}

public ulong EgrPktsMin {
get {
return egrPktsMin;
}
}

public ulong EgrPktsPer {
get {
return egrPktsPer;
}
}

/// <summary>
/// XmlConvert reads and writes this with invariant formatting, so a value such as 12.5 round-trips
/// as "12.5" whatever the thread culture is; IngrPktsRate is handled identically.
/// </summary>
public double EgrPktsRate {
get {
return egrPktsRate;
}
}

public ushort EgrPktsSpct {
get {
return egrPktsSpct;
}
}

/// <summary>
/// Stored as the raw attribute text; the comma-separated pattern in EgrPktsThrMeta is not checked
/// when loading, and the same holds for IngrPktsThr.
/// </summary>
public string EgrPktsThr {
get {
return egrPktsThr;
}
}

/// <summary>
/// Together with IngrPktsTr, the only signed counters: ToInt64 accepts a value such as "-40", which
/// the unsigned parses used for the other counters would reject.
/// </summary>
public long EgrPktsTr {
get {
return egrPktsTr;
}
}

public ulong EgrPktsTrBase {
get {
return egrPktsTrBase;
}
}

public ulong IngrPktsAvg {
get {
return ingrPktsAvg;
}
}

public ulong IngrPktsBase {
get {
return ingrPktsBase;
}
}

public ulong IngrPktsCum {
get {
return ingrPktsCum;
}
}

public ulong IngrPktsLast {
get {
return ingrPktsLast;
}
}

public ulong IngrPktsMax {
get {
return ingrPktsMax;
}
}

public ulong IngrPktsMin {
get {
return ingrPktsMin;
}
}

public ulong IngrPktsPer {
get {
return ingrPktsPer;
}
}

public double IngrPktsRate {
get {
return ingrPktsRate;
}
}

public ushort IngrPktsSpct {
get {
return ingrPktsSpct;
}
}

public string IngrPktsThr {
get {
return ingrPktsThr;
}
}

public long IngrPktsTr {
get {
return ingrPktsTr;
}
}

public ulong IngrPktsTrBase {
get {
return ingrPktsTrBase;
}
}

public uint LastCollOffset {
get {
return lastCollOffset;
}
}

/// <summary>
/// Kept as text and never parsed into a date type here; ModTsMeta also lists the names defaultValue
/// and never besides the timestamp pattern.
/// </summary>
public string ModTs {
get {
return modTs;
}
}

/// <summary>
/// The naming value, from which MakeRn builds the relative name.
/// </summary>
public uint NodeId {
get {
return nodeId;
}
}

/// <summary>
/// Like RepIntvStart, a timestamp string stored exactly as received.
/// </summary>
public string RepIntvEnd {
get {
return repIntvEnd;
}
}

public string RepIntvStart {
get {
return repIntvStart;
}
}

/// <summary>
/// Only appends to the inherited child list; unlike the parent-taking constructor, it does not set
/// the added object's parent.
/// </summary>
public void AddChild(ManagedObject mo) {
child.Add(mo);
}

/// <summary>
/// Uses the element name actrlRuleHitPart5min, the same as the second name passed to Meta.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
WriteXml(w, "actrlRuleHitPart5min", option);
}


/// <summary>
/// In Dirty mode an object that is not dirty returns before writing anything, so its children are
/// skipped as well, even if some of them are dirty.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
if (option == WriteXmlOption.Dirty && !IsDirty()) {
return;
}

w.WriteStartElement(localName);
// Every attribute is written only for All. In Dirty mode an object that is dirty
// still emits its element and children, but no attributes.
if (option == WriteXmlOption.All) {
// Attributes come out in alphabetical order of their names, the same order as the cases in
// LoadFromXml.
w.WriteAttributeString("childAction", childAction);
}
if (option == WriteXmlOption.All) {
// Numeric fields go through XmlConvert.ToString for culture-independent text, while string fields
// are written as stored.
w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("dn", dn);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsThr", egrPktsThr);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("modTs", modTs);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("repIntvEnd", repIntvEnd);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("repIntvStart", repIntvStart);
}
if (option == WriteXmlOption.All) {
// Same fallback as on load. An empty rn is written as the text after the last "/" in dn, and the
// pattern strips everything up to the final slash. If both are empty, rn is written as is.
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if (option == WriteXmlOption.All) {
w.WriteAttributeString("status", status);
}
// Children are written inside this element after all of its attributes, with the same option
// passed down; WriteEndElement then closes this element.
childWriteXml(w, option);
w.WriteEndElement();
}

/// <summary>
/// Reads the attributes of the element the reader is on and then, for a non-empty element, every
/// child element up to its own end tag; known attributes go into fields, and others or those that
/// fail to convert go into xtraProperty.
/// </summary>
public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
// Captured before moving to the attributes, because once the reader sits on an attribute node
// IsEmptyElement reports false.
bool isEmpty = r.IsEmptyElement;
// The handle is stored on this object and passed unchanged to each child's LoadFromXml below.
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
// Conversion errors are caught per attribute, so one bad value does not stop the remaining
// attributes from being read.
try {
switch (r.Name) {
case "childAction" :
this.childAction = r.Value;
break;
case "cnt" :
this.cnt = XmlConvert.ToUInt16(r.Value);
break;
case "dn" :
this.dn = r.Value;
break;
case "egrPktsAvg" :
this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsBase" :
this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsCum" :
this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsLast" :
this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsMax" :
this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsMin" :
this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsPer" :
this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
break;
case "egrPktsRate" :
this.egrPktsRate = XmlConvert.ToDouble(r.Value);
break;
case "egrPktsSpct" :
this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
break;
case "egrPktsThr" :
this.egrPktsThr = r.Value;
break;
case "egrPktsTr" :
this.egrPktsTr = XmlConvert.ToInt64(r.Value);
break;
case "egrPktsTrBase" :
this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsAvg" :
this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsBase" :
this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsCum" :
this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsLast" :
this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsMax" :
this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsMin" :
this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsPer" :
this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
break;
case "ingrPktsRate" :
this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
break;
case "ingrPktsSpct" :
this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
break;
case "ingrPktsThr" :
this.ingrPktsThr = r.Value;
break;
case "ingrPktsTr" :
this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
break;
case "ingrPktsTrBase" :
this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
break;
case "lastCollOffset" :
this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
break;
case "modTs" :
this.modTs = r.Value;
break;
case "nodeId" :
this.nodeId = XmlConvert.ToUInt32(r.Value);
break;
case "repIntvEnd" :
this.repIntvEnd = r.Value;
break;
case "repIntvStart" :
this.repIntvStart = r.Value;
break;
case "rn" :
// This depends on dn having been read earlier in the same attribute list, because attributes are
// visited in document order. Example: dn "uni/x/CDactrlRuleHitPart5min-101" with rn="" gives
// "CDactrlRuleHitPart5min-101". Group d counts open brackets, and (?(d)(?!)) rejects a slash while
// one is open, so "a/b[c/d]" gives "b[c/d]".
this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status" :
this.status = r.Value;
break;
default :
// Unknown attribute names are kept under the name run through Utils.FirstCharUpper; if Add throws,
// the catch below stores the same key and value by indexer instead.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
}
catch (Exception) {
// Also the fallback for failed conversions: cnt="abc" makes ToUInt16 throw FormatException, so
// "Cnt" maps to "abc" here and the cnt field keeps its earlier value.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no children and no end tag to consume, so reading stops after the
// attributes.
if (isEmpty) {
return;
}
while (r.Read()) {

// This relies on each child's LoadFromXml, like this one, stopping on its own end tag, so the
// first end tag seen at this level is this element's own.
if (r.NodeType == XmlNodeType.EndElement) {
return;
}
// Text, whitespace, comments and other non-element nodes between children are skipped.
if (r.NodeType != XmlNodeType.Element) {
continue;
}
// The element name picks the concrete type through ClassFactory; the new object is added to child
// before it loads its own attributes and descendants.
AciBase childObject = ClassFactory.CreateObject(r.Name);
child.Add(childObject);
childObject.LoadFromXml(r, Acihandle);
}   
}

/// <summary>
/// For example, nodeId 101 gives "CDactrlRuleHitPart5min-101", which is the
/// CDactrlRuleHitPart5min-{nodeId} pattern in Meta with the value filled in.
/// </summary>
public override string MakeRn() {
return string.Format("CDactrlRuleHitPart5min-{0}", nodeId.ToString());
}
/// <summary>
/// With no format arguments, string.Format returns its input unchanged, so this always yields the
/// literal text None.
/// </summary>
public string MakePDn() {
return string.Format("None");
}

/// <summary>
/// The same three role names that Meta passes as its privilege list.
/// </summary>
public static string[] AccessPrivilege = new []{"admin","tenant-epg","tenant-network-profile"};

/// <summary>
/// Each property meta passes the same range string, and its type argument matches the C# type of
/// the field, here ushort.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
/// <summary>
/// Dn and Rn are the only metas giving 0 and 256 in the two slots that the other metas leave null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
/// <summary>
/// Accepts a comma-separated list of up to 57 names each followed by a comma, then at most one more
/// name without one; for example "maxCrit,avgLow" matches. The IngrPktsThr pattern is identical.
/// </summary>
public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});
/// <summary>
/// Four-digit year, two-digit month and day, 24-hour hh:mm:ss, optional .fff milliseconds and an
/// optional offset written only with a plus sign; RepIntvEnd and RepIntvStart use the same pattern
/// without the named values.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue", "never"}, new [] {"0-4294967295"});
/// <summary>
/// The only meta with AccessType.Naming, which matches MakeRn's use of nodeId.
/// </summary>
public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});
/// <summary>
/// The only ReadWrite property; its pattern takes up to three of created, modified and deleted
/// separated by commas, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new [] {"0-4294967295"});

/// <summary>
/// Lists 33 property metas in alphabetical order; childAction, which LoadFromXml and WriteXml both
/// handle, has no entry.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart5min", "actrlRuleHitPart5min", "CDactrlRuleHitPart5min-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new[] {"admin", "tenant-epg", "tenant-network-profile"}, new[] {CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}) { };

/// <summary>
/// Backing fields for the getters; within this class only LoadFromXml assigns them, so they stay at
/// their defaults of null and zero until an XML load.
/// </summary>
private string childAction;
private ushort cnt;
private ulong egrPktsAvg;
private ulong egrPktsBase;
private ulong egrPktsCum;
private ulong egrPktsLast;
private ulong egrPktsMax;
private ulong egrPktsMin;
private ulong egrPktsPer;
private double egrPktsRate;
private ushort egrPktsSpct;
private string egrPktsThr;
private long egrPktsTr;
private ulong egrPktsTrBase;
private ulong ingrPktsAvg;
private ulong ingrPktsBase;
private ulong ingrPktsCum;
private ulong ingrPktsLast;
private ulong ingrPktsMax;
private ulong ingrPktsMin;
private ulong ingrPktsPer;
private double ingrPktsRate;
private ushort ingrPktsSpct;
private string ingrPktsThr;
private long ingrPktsTr;
private ulong ingrPktsTrBase;
private uint lastCollOffset;
private string modTs;
private uint nodeId;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// The value MarkDirty copies into dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 15;
private static Dictionary<string, int> propertyIndex;
} // end class ActrlRuleHitPart5min
} // end namespace Calranex.Aci
