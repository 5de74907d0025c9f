/*
 * Models one coppAllowHist1h managed object: a read-only record of byte and packet counters,
 * rates, thresholds and a reporting interval that is filled from XML attributes and written back
 * out as XML. LoadFromXml parses each attribute into a typed field, keeps anything unknown or
 * unparsable in xtraProperty, and then builds nested child objects through ClassFactory. WriteXml
 * emits the same attributes in alphabetical order, followed by the children. MakeRn builds the
 * relative name from index, and an empty rn is derived from dn on both the read and the write
 * path. The static metadata at the end records each property's type, access kind and value
 * pattern.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
///<summary>
///Calranex.ACI coppAllowHist1h ManagedObject
///</summary>
public class CoppAllowHist1h : ManagedObject {

/// <summary>
/// The bit pattern 1111, covering the four low bits. MarkDirty copies it into the inherited
/// dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 15u;

/// <summary>
/// Leaves every field at its default (0, 0.0 or null) until LoadFromXml assigns it.
/// </summary>
public CoppAllowHist1h() {
}

/// <summary>
/// Links the new object to pMo in both directions: it records pMo as its parent first, then adds
/// itself to pMo's children. pMo's AddManagedObject is called directly, so pMo must not be null.
/// </summary>
public CoppAllowHist1h(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

/// <summary>
/// Overwrites the whole first mask with all four bits, whatever it held before. No per-field
/// tracking happens here.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// Byte counters are unsigned 64-bit and have no setters, so LoadFromXml is the only code here that
/// assigns them. A negative or fractional attribute value fails to parse, and that field keeps its
/// earlier value.
/// </summary>
ulong bytesAvg;
public ulong BytesAvg {
  get { return bytesAvg; }
}
ulong bytesCum;
public ulong BytesCum {
  get { return bytesCum; }
}
ulong bytesMax;
public ulong BytesMax {
  get { return bytesMax; }
}
ulong bytesMin;
public ulong BytesMin {
  get { return bytesMin; }
}
ulong bytesPer;
public ulong BytesPer {
  get { return bytesPer; }
}
/// <summary>
/// Rate fields are doubles parsed with XmlConvert, so exponent forms and the XML tokens INF, -INF
/// and NaN are accepted as well as plain decimals.
/// </summary>
double bytesRate;
public double BytesRate {
  get { return bytesRate; }
}
double bytesRateAvg;
public double BytesRateAvg {
  get { return bytesRateAvg; }
}
double bytesRateMax;
public double BytesRateMax {
  get { return bytesRateMax; }
}
double bytesRateMin;
public double BytesRateMin {
  get { return bytesRateMin; }
}
/// <summary>
/// Held as ushort (0 to 65535). A larger value overflows during parsing, goes to xtraProperty, and
/// leaves this field unchanged.
/// </summary>
ushort bytesRateSpct;
public ushort BytesRateSpct {
  get { return bytesRateSpct; }
}
/// <summary>
/// Threshold fields are kept as raw strings. BytesRateThrMeta gives the allowed comma-separated
/// form, but no code here checks a value against it.
/// </summary>
string bytesRateThr;
public string BytesRateThr {
  get { return bytesRateThr; }
}
double bytesRateTr;
public double BytesRateTr {
  get { return bytesRateTr; }
}
ushort bytesSpct;
public ushort BytesSpct {
  get { return bytesSpct; }
}
string bytesThr;
public string BytesThr {
  get { return bytesThr; }
}
/// <summary>
/// The only byte field that is signed (long), so unlike the unsigned counters above it can hold a
/// negative value.
/// </summary>
long bytesTr;
public long BytesTr {
  get { return bytesTr; }
}
/// <summary>
/// Exposed only as protected internal, yet it is read from and written to XML like the public
/// fields.
/// </summary>
string childAction;
protected internal string ChildAction {
  get { return childAction; }
}
ushort cnt;
public ushort Cnt {
  get { return cnt; }
}
/// <summary>
/// The naming property: IndexMeta is the only metadata entry with Naming access, and MakeRn builds
/// the relative name from this value.
/// </summary>
ushort index;
public ushort Index {
  get { return index; }
}
/// <summary>
/// Unsigned 32-bit; values from 0 to 4294967295 parse.
/// </summary>
uint lastCollOffset;
public uint LastCollOffset {
  get { return lastCollOffset; }
}
/// <summary>
/// Stored unparsed. ModTsMeta accepts the timestamp pattern or one of the two listed words.
/// </summary>
string modTs;
public string ModTs {
  get { return modTs; }
}
/// <summary>
/// The packet fields mirror the byte fields one for one, with the same types, including the signed
/// pktsTr.
/// </summary>
ulong pktsAvg;
public ulong PktsAvg {
  get { return pktsAvg; }
}
ulong pktsCum;
public ulong PktsCum {
  get { return pktsCum; }
}
ulong pktsMax;
public ulong PktsMax {
  get { return pktsMax; }
}
ulong pktsMin;
public ulong PktsMin {
  get { return pktsMin; }
}
ulong pktsPer;
public ulong PktsPer {
  get { return pktsPer; }
}
double pktsRate;
public double PktsRate {
  get { return pktsRate; }
}
double pktsRateAvg;
public double PktsRateAvg {
  get { return pktsRateAvg; }
}
double pktsRateMax;
public double PktsRateMax {
  get { return pktsRateMax; }
}
double pktsRateMin;
public double PktsRateMin {
  get { return pktsRateMin; }
}
ushort pktsRateSpct;
public ushort PktsRateSpct {
  get { return pktsRateSpct; }
}
string pktsRateThr;
public string PktsRateThr {
  get { return pktsRateThr; }
}
double pktsRateTr;
public double PktsRateTr {
  get { return pktsRateTr; }
}
ushort pktsSpct;
public ushort PktsSpct {
  get { return pktsSpct; }
}
string pktsThr;
public string PktsThr {
  get { return pktsThr; }
}
long pktsTr;
public long PktsTr {
  get { return pktsTr; }
}
/// <summary>
/// The interval bounds are kept as strings. Their metadata patterns describe timestamps, but
/// nothing here parses them.
/// </summary>
string repIntvEnd;
public string RepIntvEnd {
  get { return repIntvEnd; }
}
string repIntvStart;
public string RepIntvStart {
  get { return repIntvStart; }
}

/// <summary>
/// Appends to the inherited child list that LoadFromXml also fills, with no check for null or
/// duplicates.
/// </summary>
public void AddChild(ManagedObject mo) {
  child.Add(mo);
}

/// <summary>
/// Uses the element name "coppAllowHist1h", the same XML name given to Meta.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
   WriteXml (w,"coppAllowHist1h",option);
}
/// <summary>
/// Every attribute below is guarded by option == All. Under any other option, only the start tag,
/// whatever childWriteXml writes, and the end tag appear.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
  // In Dirty mode a clean object writes nothing at all, not even an empty element.
  if(option==WriteXmlOption.Dirty && !IsDirty()) return;

  // XmlWriter accepts attributes only between the start tag and the first content. That is why all
  // attributes come before childWriteXml; writing one after the children would throw.
  w.WriteStartElement(localName);
  if (option==WriteXmlOption.All) {
  // XmlConvert.ToString uses the culture-independent XML form, so numbers never carry group
  // separators or a locale decimal comma.
  w.WriteAttributeString("bytesAvg",XmlConvert.ToString(bytesAvg));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesCum",XmlConvert.ToString(bytesCum));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesMax",XmlConvert.ToString(bytesMax));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesMin",XmlConvert.ToString(bytesMin));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesPer",XmlConvert.ToString(bytesPer));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRate",XmlConvert.ToString(bytesRate));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRateAvg",XmlConvert.ToString(bytesRateAvg));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRateMax",XmlConvert.ToString(bytesRateMax));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRateMin",XmlConvert.ToString(bytesRateMin));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRateSpct",XmlConvert.ToString(bytesRateSpct));
  }
  if (option==WriteXmlOption.All) {
  // String fields are written as held, with no check against their metadata patterns.
  w.WriteAttributeString("bytesRateThr",bytesRateThr);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesRateTr",XmlConvert.ToString(bytesRateTr));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesSpct",XmlConvert.ToString(bytesSpct));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesThr",bytesThr);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("bytesTr",XmlConvert.ToString(bytesTr));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("childAction",childAction);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
  }
  if (option==WriteXmlOption.All) {
  // dn is the inherited distinguished name, written with the other attributes in alphabetical
  // position.
  w.WriteAttributeString("dn",dn);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("index",XmlConvert.ToString(index));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("modTs",modTs);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsAvg",XmlConvert.ToString(pktsAvg));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsCum",XmlConvert.ToString(pktsCum));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsMax",XmlConvert.ToString(pktsMax));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsMin",XmlConvert.ToString(pktsMin));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsPer",XmlConvert.ToString(pktsPer));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRate",XmlConvert.ToString(pktsRate));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateAvg",XmlConvert.ToString(pktsRateAvg));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateMax",XmlConvert.ToString(pktsRateMax));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateMin",XmlConvert.ToString(pktsRateMin));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateSpct",XmlConvert.ToString(pktsRateSpct));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateThr",pktsRateThr);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsRateTr",XmlConvert.ToString(pktsRateTr));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsSpct",XmlConvert.ToString(pktsSpct));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsThr",pktsThr);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("pktsTr",XmlConvert.ToString(pktsTr));
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("repIntvEnd",repIntvEnd);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("repIntvStart",repIntvStart);
  }
  if (option==WriteXmlOption.All) {
  // When rn is empty but dn is set, the regex removes everything up to the last slash that sits
  // outside square brackets. The balancing group d counts open brackets, and (?(d)(?!)) rejects a
  // cut inside one. For example, dn "topology/pod-1/x-[a/b]" yields "x-[a/b]", not "b]".
  w.WriteAttributeString("rn",(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
  }
  if (option==WriteXmlOption.All) {
  w.WriteAttributeString("status",status);
  }
  // Children are nested inside this element, after every attribute and before the end tag.
  childWriteXml(w,option);
  w.WriteEndElement();
}

/// <summary>
/// The reader must be positioned on this object's start element. Acihandle may be null; the same
/// value is passed on to every child.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
  // Captured before moving to the attributes, because once the reader sits on an attribute node,
  // IsEmptyElement no longer describes the element.
  bool isEmpty = r.IsEmptyElement;
  SetHandle(Acihandle);
  // Attributes are visited in document order, so one case can see a field set by an earlier
  // attribute (the rn case relies on this for dn).
  while (r.MoveToNextAttribute()) {
    try {
    // Names must match exactly, including case; any other name falls through to the default
    // branch.
    switch (r.Name) {

    case "bytesAvg":
       // XmlConvert.ToUInt64 throws on text such as "-1", "1.5" or a value above
       // 18446744073709551615. The catch below handles this, and bytesAvg keeps its previous
       // value.
       bytesAvg = XmlConvert.ToUInt64(r.Value);
      break;
    case "bytesCum":
       bytesCum = XmlConvert.ToUInt64(r.Value);
      break;
    case "bytesMax":
       bytesMax = XmlConvert.ToUInt64(r.Value);
      break;
    case "bytesMin":
       bytesMin = XmlConvert.ToUInt64(r.Value);
      break;
    case "bytesPer":
       bytesPer = XmlConvert.ToUInt64(r.Value);
      break;
    case "bytesRate":
       bytesRate = XmlConvert.ToDouble(r.Value);
      break;
    case "bytesRateAvg":
       bytesRateAvg = XmlConvert.ToDouble(r.Value);
      break;
    case "bytesRateMax":
       bytesRateMax = XmlConvert.ToDouble(r.Value);
      break;
    case "bytesRateMin":
       bytesRateMin = XmlConvert.ToDouble(r.Value);
      break;
    case "bytesRateSpct":
       bytesRateSpct = XmlConvert.ToUInt16(r.Value);
      break;
    case "bytesRateThr":
       bytesRateThr = r.Value;
      break;
    case "bytesRateTr":
       bytesRateTr = XmlConvert.ToDouble(r.Value);
      break;
    case "bytesSpct":
       bytesSpct = XmlConvert.ToUInt16(r.Value);
      break;
    case "bytesThr":
       bytesThr = r.Value;
      break;
    case "bytesTr":
       // The signed parse admits negative values here, unlike the unsigned counters.
       bytesTr = XmlConvert.ToInt64(r.Value);
      break;
    case "childAction":
       childAction = r.Value;
      break;
    case "cnt":
       cnt = XmlConvert.ToUInt16(r.Value);
      break;
    case "dn":
       // dn is needed before an rn attribute with an empty value is read; if dn comes later in the
       // element, rn stays empty.
       dn = r.Value;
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
    case "pktsAvg":
       pktsAvg = XmlConvert.ToUInt64(r.Value);
      break;
    case "pktsCum":
       pktsCum = XmlConvert.ToUInt64(r.Value);
      break;
    case "pktsMax":
       pktsMax = XmlConvert.ToUInt64(r.Value);
      break;
    case "pktsMin":
       pktsMin = XmlConvert.ToUInt64(r.Value);
      break;
    case "pktsPer":
       pktsPer = XmlConvert.ToUInt64(r.Value);
      break;
    case "pktsRate":
       pktsRate = XmlConvert.ToDouble(r.Value);
      break;
    case "pktsRateAvg":
       pktsRateAvg = XmlConvert.ToDouble(r.Value);
      break;
    case "pktsRateMax":
       pktsRateMax = XmlConvert.ToDouble(r.Value);
      break;
    case "pktsRateMin":
       pktsRateMin = XmlConvert.ToDouble(r.Value);
      break;
    case "pktsRateSpct":
       pktsRateSpct = XmlConvert.ToUInt16(r.Value);
      break;
    case "pktsRateThr":
       pktsRateThr = r.Value;
      break;
    case "pktsRateTr":
       pktsRateTr = XmlConvert.ToDouble(r.Value);
      break;
    case "pktsSpct":
       pktsSpct = XmlConvert.ToUInt16(r.Value);
      break;
    case "pktsThr":
       pktsThr = r.Value;
      break;
    case "pktsTr":
       pktsTr = XmlConvert.ToInt64(r.Value);
      break;
    case "repIntvEnd":
       repIntvEnd = r.Value;
      break;
    case "repIntvStart":
       repIntvStart = r.Value;
      break;
    case "rn":
       // Uses the same bracket-aware regex as WriteXml. For example, an empty rn with dn
       // "a/b/HDcoppAllow1h-3" becomes "HDcoppAllow1h-3".
       rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
      break;
    case "status":
       status = r.Value;
      break;
    default:
       // Unrecognised attributes are stored under Utils.FirstCharUpper of their name. If Add
       // throws (for example on a repeated key), the catch stores the value through the indexer
       // instead.
       xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
       break;
    }
    } catch {
      // Any exception from a case above lands here, including a format or overflow error. The raw
      // text is stored through the indexer, replacing an existing entry of the same key, and the
      // typed field is left as it was.
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    }
  }
  // A self-closing element has no content and no end tag; reading on would consume nodes that
  // belong to the parent or siblings.
  if (isEmpty) return;
  // Ends at the first EndElement seen at this level. That is this element's own end tag only if
  // each child's LoadFromXml consumes its whole subtree, including its end tag.
  while (r.Read()) {
    if (r.NodeType  == XmlNodeType.EndElement) break;
    // Text, whitespace and comment nodes between children are skipped.
    if (r.NodeType != XmlNodeType.Element) continue;
     // ClassFactory builds the object from the element name. The cast throws if the result is not
     // an AciBase, and that exception is outside the attribute try, so it reaches the caller.
     AciBase aciObj = (AciBase)ClassFactory.CreateObject(r.Name);
    // The child is added before it loads, so it stays in the list even if its own LoadFromXml
    // throws partway.
    child.Add(aciObj);
    aciObj.LoadFromXml(r,Acihandle);
  }
}

/// <summary>
/// Produces "HDcoppAllow1h-" followed by index in decimal, for example index 3 gives
/// "HDcoppAllow1h-3". This matches the naming template in Meta; since index is a ushort, the suffix
/// runs from 0 to 65535.
/// </summary>
public override string MakeRn() {
  return string.Format("HDcoppAllow1h-{0}",index.ToString());
}

/// <summary>
/// Returns the constant "None" regardless of state; string.Format with no arguments returns its
/// text unchanged.
/// </summary>
public string MakePDn() {
  return string.Format("None");
}
/// <summary>
/// The same two privileges are passed to Meta below.
/// </summary>
public static string[] AccessPrivilege = {"access-qos", "admin"};
/// <summary>
/// Each entry gives the property name, XML attribute name, CLR type, version marker, access kind,
/// two optional values, an optional pattern, extra allowed values, and a range. Every entry here
/// lists the range "0-4294967295".
/// </summary>
public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The pattern allows up to 57 "name," items followed by an optional final name, so a list of at
/// most 58 names. Both parts can match zero times, so the empty string also fits.
/// </summary>
public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// Dn and Rn are the only entries given 0 and 256 in the two optional slots.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The only entry with Naming access, tying IndexMeta to MakeRn and the rn template.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The pattern reads four-digit year, month 01 to 12, day 00 to 31, a T, then hour 00 to 23,
/// minutes and seconds, an optional three-digit fraction, and an optional +hh:mm offset.
/// "defaultValue" and "never" are listed as extra accepted values.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",	"never", }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The only ReadWrite entry. Its pattern allows up to three of created, modified and deleted,
/// separated by commas.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The class descriptor holds the class and XML names, the rn template "HDcoppAllow1h-{index}",
/// OutputOnly access and the two privileges. It also lists 39 property entries in the same
/// alphabetical order in which WriteXml emits its attributes.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist1h", "coppAllowHist1h", "HDcoppAllow1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
}

}
