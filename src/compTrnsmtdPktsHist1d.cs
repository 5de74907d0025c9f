/*
 * Holds one record of broadcast, multicast and total packet statistics as a managed object in a
 * parent/child tree, and moves it to and from XML. LoadFromXml fills the private fields from
 * element attributes and then builds child objects recursively through ClassFactory. WriteXml
 * emits the same attributes in alphabetical order and then hands off to childWriteXml for the
 * children. The fields have no setters, so loading is the only path that changes them, and the
 * dirty mask only decides whether WriteXml writes anything. MakeRn derives the relative name from
 * index, matching the naming template in the static Meta, which lists a property descriptor for
 * each serialized attribute except childAction.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci  {
/// <summary>
/// Only the statistics fields are declared here; dn, rn, status, child, xtraProperty and dirtyMask0
/// are not declared in this class, so they are inherited.
/// </summary>
public class CompTrnsmtdPktsHist1d : ManagedObject {
/// <summary>
/// Leaves every field at its default (0, 0.0 or null) and sets no parent.
/// </summary>
public CompTrnsmtdPktsHist1d() {}
/// <summary>
/// Links both directions: the parent reference is set first, then this object is appended to the
/// parent's collection, so it is reachable from the parent as soon as construction ends.
/// </summary>
public CompTrnsmtdPktsHist1d(ManagedObject pMo) {
  SetParentManagedObject(pMo);
  pMo.AddManagedObject(this);
}
/// <summary>
/// Assigns FLD_MASK0 instead of combining bits, so it always leaves the same mask whatever was set
/// before; WriteXml with the Dirty option then consults IsDirty to decide whether to write the
/// element at all.
/// </summary>
public override void MarkDirty() {
  dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// The broadcast group, and the multicast and total groups below, each hold nine values in the same
/// types: five ulong counters, a double rate, a ushort, a string described by the threshold pattern
/// in its metadata, and a long.
/// </summary>
private ulong bcastAvg;
private ulong bcastCum;
private ulong bcastMax;
private ulong bcastMin;
private ulong bcastPer;
private double bcastRate;
private ushort bcastSpct;
private string bcastThr;
private long bcastTr;
/// <summary>
/// Stored and written back as raw text, but it has no property descriptor in Meta.
/// </summary>
private string childAction;
/// <summary>
/// A ushort, so loaded text above 65535 does not fit and ends up in xtraProperty instead of this
/// field.
/// </summary>
private ushort cnt;
/// <summary>
/// The naming value: MakeRn builds the relative name from it alone.
/// </summary>
private ushort index;
private uint lastCollOffset;
/// <summary>
/// Same layout and types as the broadcast group.
/// </summary>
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
/// The three timestamps are kept as raw text; the timestamp patterns in their metadata are not
/// applied when loading.
/// </summary>
private string modTs;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// Same layout and types as the broadcast group.
/// </summary>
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
/// The only value ever assigned to dirtyMask0 in this class.
/// </summary>
private const uint FLD_MASK0 = 15u;
/// <summary>
/// With getters only, code outside this class sees these values only as LoadFromXml left them, or
/// as defaults on a new object.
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
/// Unlike the other getters this one is protected internal, so only derived types and code in the
/// same assembly can read it.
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
// Method for adding child objects
public void AddChild(ManagedObject mo) {
  // The explicit cast throws InvalidCastException when mo is not an AciBase, before anything is
  // added; no parent link is set on the child here, unlike the constructor that takes a parent.
  child.Add((AciBase) mo); // Add the child to parent
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	// Uses the same element name as the XML name in Meta, so the output can be read back by a
	// loader that picks classes by element name, as LoadFromXml does for children.
	WriteXml(w, "compTrnsmtdPktsHist1d", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // With Dirty and a clean object nothing is written at all, not even the element or its
    // children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
  w.WriteStartElement(localName);
  // Each attribute is guarded by option == All, so with Dirty on a dirty object, or any other
  // option, the element is written bare and only children follow. XmlConvert gives
  // culture-invariant text, e.g. a bcastRate of 0.5 becomes 0.5 whatever the thread culture,
  // matching the XmlConvert parsing in LoadFromXml.
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastThr", this.bcastThr);
  if (option == WriteXmlOption.All) w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
  if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
  if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
  // dn is written before rn, and alphabetical order keeps it there; LoadFromXml needs dn first
  // when it derives an empty rn.
  if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
  if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
  if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", this.mcastThr);
  if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
  if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
  if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
  if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
  // When rn is empty and dn is set, rn is derived from dn: the pattern counts '[' and ']' with a
  // balancing group, and the greedy match ends at the last '/' at bracket depth zero, which is
  // removed with everything before it. dn a/b/HDcompTrnsmtdPkts1d-3 gives HDcompTrnsmtdPkts1d-3;
  // dn a/x-[p/q] gives x-[p/q] because the slash inside brackets is skipped; a dn with no such
  // slash comes out unchanged. The rn field itself is not changed.
  if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
  if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", this.totalThr);
  if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
  // Children come after every attribute because XmlWriter needs attributes before any content, and
  // they sit inside this element, so the end tag below closes them.
  childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
  // Must be read now, while the reader is on the element; once MoveToNextAttribute moves to an
  // attribute, IsEmptyElement reports false and no longer describes the element.
  bool empty = r.IsEmptyElement;
  // The same handle is passed to each child's LoadFromXml below, so the whole subtree shares it.
  SetHandle(Acihandle);
  // Attributes are applied in document order, each on its own; an attribute absent from the XML
  // leaves its field untouched, so loading into an existing object merges instead of resetting.
  while (r.MoveToNextAttribute()) {
    try {
      switch (r.Name) {
      case "bcastAvg":
        // XmlConvert parsing is culture-invariant and throws FormatException on text such as 12a
        // and OverflowException on out-of-range text; either lands in the catch below and the
        // field keeps its previous value.
        this.bcastAvg = XmlConvert.ToUInt64(r.Value);
        break;
      case "bcastCum":
        this.bcastCum = XmlConvert.ToUInt64(r.Value);
        break;
      case "bcastMax":
        this.bcastMax = XmlConvert.ToUInt64(r.Value);
        break;
      case "bcastMin":
        this.bcastMin = XmlConvert.ToUInt64(r.Value);
        break;
      case "bcastPer":
        this.bcastPer = XmlConvert.ToUInt64(r.Value);
        break;
      case "bcastRate":
        this.bcastRate = XmlConvert.ToDouble(r.Value);
        break;
      case "bcastSpct":
        // ushort fields hold at most 65535: a bcastSpct of 70000 is not stored here but kept as
        // raw text in xtraProperty.
        this.bcastSpct = XmlConvert.ToUInt16(r.Value);
        break;
      case "bcastThr":
        this.bcastThr = r.Value;
        break;
      case "bcastTr":
        this.bcastTr = XmlConvert.ToInt64(r.Value);
        break;
      case "childAction":
        this.childAction = r.Value;
        break;
      case "cnt":
        this.cnt = XmlConvert.ToUInt16(r.Value);
        break;
      case "dn":
        this.dn = r.Value;
        break;
      case "index":
        this.index = XmlConvert.ToUInt16(r.Value);
        break;
      case "lastCollOffset":
        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
        break;
      case "mcastAvg":
        this.mcastAvg = XmlConvert.ToUInt64(r.Value);
        break;
      case "mcastCum":
        this.mcastCum = XmlConvert.ToUInt64(r.Value);
        break;
      case "mcastMax":
        this.mcastMax = XmlConvert.ToUInt64(r.Value);
        break;
      case "mcastMin":
        this.mcastMin = XmlConvert.ToUInt64(r.Value);
        break;
      case "mcastPer":
        this.mcastPer = XmlConvert.ToUInt64(r.Value);
        break;
      case "mcastRate":
        this.mcastRate = XmlConvert.ToDouble(r.Value);
        break;
      case "mcastSpct":
        this.mcastSpct = XmlConvert.ToUInt16(r.Value);
        break;
      case "mcastThr":
        this.mcastThr = r.Value;
        break;
      case "mcastTr":
        this.mcastTr = XmlConvert.ToInt64(r.Value);
        break;
      case "modTs":
        this.modTs = r.Value;
        break;
      case "repIntvEnd":
        this.repIntvEnd = r.Value;
        break;
      case "repIntvStart":
        this.repIntvStart = r.Value;
        break;
      case "rn":
        // Depends on dn already being loaded: if rn arrives empty and dn came earlier in the
        // attribute order, rn is derived with the same bracket-aware pattern WriteXml uses; if dn
        // comes later or is missing, the empty value is stored as it is.
        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        break;
      case "status":
        this.status = r.Value;
        break;
      case "totalAvg":
        this.totalAvg = XmlConvert.ToUInt64(r.Value);
        break;
      case "totalCum":
        this.totalCum = XmlConvert.ToUInt64(r.Value);
        break;
      case "totalMax":
        this.totalMax = XmlConvert.ToUInt64(r.Value);
        break;
      case "totalMin":
        this.totalMin = XmlConvert.ToUInt64(r.Value);
        break;
      case "totalPer":
        this.totalPer = XmlConvert.ToUInt64(r.Value);
        break;
      case "totalRate":
        this.totalRate = XmlConvert.ToDouble(r.Value);
        break;
      case "totalSpct":
        this.totalSpct = XmlConvert.ToUInt16(r.Value);
        break;
      case "totalThr":
        this.totalThr = r.Value;
        break;
      case "totalTr":
        this.totalTr = XmlConvert.ToInt64(r.Value);
        break;
    default:
       // Unknown attributes are kept as strings instead of being dropped; if Add throws, the catch
       // below writes through the indexer, so the later value wins.
       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
      break;
    }
   }
   catch {
       // Catches every exception, not only parse errors, and records the raw attribute text
       // instead of stopping the load; later attributes are still processed.
       xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
}
// A self-closing element has no children and no end tag, so reading on would consume nodes that
// belong to the parent.
if(empty) return ;
  // Each LoadFromXml, this one included, returns with the reader on the element's last node: its
  // start tag when self-closing, otherwise its end tag. So the next Read moves past a finished
  // child, and the first EndElement seen here is this element's own.
  while (r.Read()) {
    if (r.NodeType == XmlNodeType.EndElement) break;
    // Text, whitespace and comments between children are skipped.
    if (r.NodeType != XmlNodeType.Element) continue;
    // The element name picks the class; the child joins the list before it loads, so it stays
    // there even if loading throws partway. No parent link is set on it here; only the list holds
    // it.
    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
    this.child.Add(child);
    child.LoadFromXml(r, Acihandle);
}
}
public override string MakeRn() {
  // Index 3 gives HDcompTrnsmtdPkts1d-3, matching the HDcompTrnsmtdPkts1d-{index} template in
  // Meta; IndexMeta is the only descriptor with Naming access.
  return System.String.Format("HDcompTrnsmtdPkts1d-{0}", index.ToString());
}
public string MakePDn() {
  // Returns the fixed text None whatever the object's state; the format text has no placeholders,
  // so String.Format returns it unchanged.
  return System.String.Format("None");
}
/// <summary>
/// A public static array that is not readonly; it holds the same single privilege as Meta but is a
/// separate array, so changing one leaves the other as it was.
/// </summary>
public static string[] AccessPrivilege = new string[] { "admin" };
#region Property Meta
/// <summary>
/// Each descriptor pairs the property name with its XML attribute name, the CLR type and the access
/// type, plus the range text 0-4294967295 that every descriptor in this class carries; the counters
/// have no pattern.
/// </summary>
public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The rate is the one double in each group, read and written through XmlConvert like the integer
/// counters.
/// </summary>
public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The threshold pattern accepts a comma-separated list of the state names: up to 57 name-and-comma
/// groups plus an optional last name, so at most 58 names. maxCrit,avgWarn matches as one group and
/// a final name, and the empty string matches too since both parts are optional.
/// </summary>
public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Dn and Rn are the only descriptors that pass the two integer arguments 0 and 256 where the
/// others pass null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Naming access here matches MakeRn, which builds the relative name from index.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// The timestamp pattern takes four-digit year, month, day, T, then hours, minutes and seconds,
/// with optional three-digit fractional seconds and an optional offset that must begin with +. Only
/// ModTs also lists defaultValue and never in its string array.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Status is the only ReadWrite descriptor; its pattern allows up to three of created, modified and
/// deleted joined by commas, e.g. created,modified.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
/// <summary>
/// Meta below reads these static fields in its initializer, and static initializers run in textual
/// order, so every descriptor has to be declared above Meta or the array would get nulls.
/// </summary>
public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
#endregion
//End Property Meta
public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1d", "compTrnsmtdPktsHist1d", "HDcompTrnsmtdPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
new string[] { "admin" }, new AciPropertyMeta[] { BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, } );
}
}
