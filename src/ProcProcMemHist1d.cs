/*
 * Holds one read-only record of statistics: two parallel groups of six values (average, maximum,
 * minimum, an Spct value, a Thr list and a signed Tr value), a count, an index and three timestamp
 * strings. LoadFromXml fills the private fields from the attributes of one XML element and then
 * builds and loads each child element through ClassFactory. WriteXml turns the same fields back
 * into attributes and then writes the children. Attributes it does not know, or cannot parse, go
 * into xtraProperty rather than stopping the load. The static metas and Meta describe each
 * property for the wider framework, and MakeRn builds the relative name from index.
 */
using System; using System.Collections.Generic; using System.Text; using System.Xml; using System.IO; using System.Text.RegularExpressions; using System.Reflection; namespace  Calranex.Aci {
public class  ProcProcMemHist1d  :  ManagedObject {
/// <summary>
/// Holds the same two roles that are passed to Meta below.
/// </summary>
public static string[] AccessPrivilege = {"admin","ops"};
/// <summary>
/// Every meta in this class passes the same single range string, "0-4294967295", whatever the
/// declared type is.
/// </summary>
public static readonly AciPropertyMeta  AllocedAvgMeta = new  AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong allocedAvg;
public ulong AllocedAvg { get { return this.allocedAvg;} }
public static readonly AciPropertyMeta  AllocedMaxMeta = new  AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong allocedMax;
public ulong AllocedMax { get { return this.allocedMax;} }
public static readonly AciPropertyMeta  AllocedMinMeta = new  AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong allocedMin;
public ulong AllocedMin { get { return this.allocedMin;} }
public static readonly AciPropertyMeta  AllocedSpctMeta = new  AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ushort allocedSpct;
public ushort AllocedSpct { get { return this.allocedSpct;} }
/// <summary>
/// The pattern accepts a comma-separated list of up to 58 words from the fixed set, such as
/// "maxCrit,avgWarn". Every part of the pattern is optional, so an empty string also matches.
/// LoadFromXml stores the attribute text without checking it against this pattern.
/// </summary>
public static readonly AciPropertyMeta  AllocedThrMeta = new  AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
string allocedThr;
public string AllocedThr { get { return this.allocedThr;} }
/// <summary>
/// AllocedTr and UsedTr are the only signed numeric fields in the class, so they can hold negative
/// values.
/// </summary>
public static readonly AciPropertyMeta  AllocedTrMeta = new  AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
long allocedTr;
public long AllocedTr { get { return this.allocedTr;} }
/// <summary>
/// childAction has no meta and is not in Meta's property list. It is still indexed in
/// propertyIndex, read by LoadFromXml and written by WriteXml.
/// </summary>
string childAction;
protected internal string ChildAction { get { return this.childAction; } }
public static readonly AciPropertyMeta  CntMeta = new  AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ushort cnt;
public ushort Cnt { get { return this.cnt;} }
/// <summary>
/// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256.
/// </summary>
public static readonly AciPropertyMeta  DnMeta = new  AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Index is the only property with Naming access. MakeRn builds the rn from it.
/// </summary>
public static readonly AciPropertyMeta  IndexMeta = new  AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ushort index;
public ushort Index { get { return this.index;} }
public static readonly AciPropertyMeta  LastCollOffsetMeta = new  AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
uint lastCollOffset;
public uint LastCollOffset { get { return this.lastCollOffset;} }
/// <summary>
/// ModTs is the only meta with a non-empty word list, defaultValue and never, next to its timestamp
/// pattern. The pattern has the shape yyyy-MM-ddTHH:mm:ss, with optional .fff milliseconds and an
/// optional +hh:mm offset.
/// </summary>
public static readonly AciPropertyMeta  ModTsMeta = new  AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
string modTs;
public string ModTs { get { return this.modTs;} }
public static readonly AciPropertyMeta  RepIntvEndMeta = new  AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
string repIntvEnd;
public string RepIntvEnd { get { return this.repIntvEnd;} }
public static readonly AciPropertyMeta  RepIntvStartMeta = new  AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
string repIntvStart;
public string RepIntvStart { get { return this.repIntvStart;} }
public static readonly AciPropertyMeta  RnMeta = new  AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Status is the only ReadWrite meta. Its pattern allows up to three comma-separated words from
/// created, modified and deleted.
/// </summary>
public static readonly AciPropertyMeta  StatusMeta = new  AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta  UsedAvgMeta = new  AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong usedAvg;
public ulong UsedAvg { get { return this.usedAvg;} }
public static readonly AciPropertyMeta  UsedMaxMeta = new  AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong usedMax;
public ulong UsedMax { get { return this.usedMax;} }
public static readonly AciPropertyMeta  UsedMinMeta = new  AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ulong usedMin;
public ulong UsedMin { get { return this.usedMin;} }
public static readonly AciPropertyMeta  UsedSpctMeta = new  AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
ushort usedSpct;
public ushort UsedSpct { get { return this.usedSpct;} }
public static readonly AciPropertyMeta  UsedThrMeta = new  AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
string usedThr;
public string UsedThr { get { return this.usedThr;} }
public static readonly AciPropertyMeta  UsedTrMeta = new  AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
long usedTr;
public long UsedTr { get { return this.usedTr;} }
/// <summary>
/// Leaves every numeric field at zero and every string at null until LoadFromXml sets them.
/// </summary>
public  ProcProcMemHist1d():base(){}
/// <summary>
/// Sets the parent link and registers this object with the parent. pMo must not be null, because
/// the second call dereferences it.
/// </summary>
public  ProcProcMemHist1d(ManagedObject pMo){SetParentManagedObject(pMo);pMo.AddManagedObject(this);}
/// <summary>
/// Sets the low four bits of dirtyMask0. WriteXml in Dirty mode checks IsDirty before it writes
/// anything.
/// </summary>
public override void MarkDirty() {dirtyMask0=0xF;}
/// <summary>
/// Maps each XML attribute name to a position from 0 to 21, in alphabetical order. It has 22
/// entries while Meta lists 21 metas, because childAction is indexed here but has no meta.
/// </summary>
static Dictionary<string, int> propertyIndex = new Dictionary<string,int>() { {"allocedAvg",0},{"allocedMax",1},{"allocedMin",2},{"allocedSpct",3},{"allocedThr",4},{"allocedTr",5},{"childAction",6},{"cnt",7},{"dn",8},{"index",9},{"lastCollOffset",10},{"modTs",11},{"repIntvEnd",12},{"repIntvStart",13},{"rn",14},{"status",15},{"usedAvg",16},{"usedMax",17},{"usedMin",18},{"usedSpct",19},{"usedThr",20},{"usedTr",21},};
/// <summary>
/// The third argument is the rn template, and MakeRn fills {index} in it. The element name here is
/// the same one the short WriteXml overload uses.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist1d", "procProcMemHist1d", "HDprocProcMem1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin","ops"}, new AciPropertyMeta[] { AllocedAvgMeta,AllocedMaxMeta,AllocedMinMeta,AllocedSpctMeta,AllocedThrMeta,AllocedTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsedAvgMeta,UsedMaxMeta,UsedMinMeta,UsedSpctMeta,UsedThrMeta,UsedTrMeta,} );
/// <summary>
/// Appends to the child list without setting this object as the child's parent, unlike the parented
/// constructor.
/// </summary>
public void AddChild(ManagedObject mo){child.Add(mo);}
public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
{WriteXml(w,"procProcMemHist1d",option);}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
{
// In Dirty mode, a clean object writes nothing at all, not even an empty element. A dirty object
// writes the element, but every attribute guard below tests for All, so only the children appear
// inside it.
if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
w.WriteStartElement(localName);
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedAvg", XmlConvert.ToString((ulong)allocedAvg));
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedMax", XmlConvert.ToString((ulong)allocedMax));
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedMin", XmlConvert.ToString((ulong)allocedMin));
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedSpct", XmlConvert.ToString((ushort)allocedSpct));
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedThr", allocedThr);
if (option == WriteXmlOption.All)
w.WriteAttributeString("allocedTr", XmlConvert.ToString((long)allocedTr));
if (option == WriteXmlOption.All)
w.WriteAttributeString("childAction", childAction);
if (option == WriteXmlOption.All)
w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
if (option == WriteXmlOption.All)
w.WriteAttributeString("dn", dn);
if (option == WriteXmlOption.All)
w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
if (option == WriteXmlOption.All)
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
if (option == WriteXmlOption.All)
w.WriteAttributeString("modTs", modTs);
if (option == WriteXmlOption.All)
w.WriteAttributeString("repIntvEnd", repIntvEnd);
if (option == WriteXmlOption.All)
w.WriteAttributeString("repIntvStart", repIntvStart);
if (option == WriteXmlOption.All)
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
if (option == WriteXmlOption.All)
w.WriteAttributeString("status", status);
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedAvg", XmlConvert.ToString((ulong)usedAvg));
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedMax", XmlConvert.ToString((ulong)usedMax));
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedMin", XmlConvert.ToString((ulong)usedMin));
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort)usedSpct));
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedThr", usedThr);
if (option == WriteXmlOption.All)
w.WriteAttributeString("usedTr", XmlConvert.ToString((long)usedTr));
// Children go inside this element, after all the attributes, and are written with the same option.
childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null)
{
// This must be read before MoveToNextAttribute. Once the reader sits on an attribute node,
// IsEmptyElement no longer describes the element.
bool wasEmpty=r.IsEmptyElement;

              // The handle is stored before any child is created, and the same handle is passed
              // down to each child's load.
              SetHandle(Acihandle);
              // Each attribute is parsed inside its own try block, so one bad value does not stop
              // the remaining attributes from loading.
              while(r.MoveToNextAttribute())
              {try
              {switch (r.Name)            
              {
case "allocedAvg":
// XmlConvert throws on text that is not a number or that overflows the target type. For example,
// "70000" for a ushort field such as cnt throws. The catch below then keeps the raw text, and the
// field keeps its previous value.
allocedAvg = XmlConvert.ToUInt64(r.Value);
break;
case "allocedMax":
allocedMax = XmlConvert.ToUInt64(r.Value);
break;
case "allocedMin":
allocedMin = XmlConvert.ToUInt64(r.Value);
break;
case "allocedSpct":
allocedSpct = XmlConvert.ToUInt16(r.Value);
break;
case "allocedThr":
allocedThr = r.Value;
break;
case "allocedTr":
allocedTr = XmlConvert.ToInt64(r.Value);
break;
case "childAction":
childAction = r.Value;
break;
case "cnt":
cnt = XmlConvert.ToUInt16(r.Value);
break;
case "dn":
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
case "repIntvEnd":
repIntvEnd = r.Value;
break;
case "repIntvStart":
repIntvStart = r.Value;
break;
case "rn":
// An empty rn is rebuilt from dn, but only if the dn attribute came earlier in the element. If rn
// comes first, dn is still null and rn stays empty. The pattern strips everything up to the last
// slash, so "topology/pod-1/HDprocProcMem1d-5" gives "HDprocProcMem1d-5".
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
break;
case "status":
status = r.Value;
break;
case "usedAvg":
usedAvg = XmlConvert.ToUInt64(r.Value);
break;
case "usedMax":
usedMax = XmlConvert.ToUInt64(r.Value);
break;
case "usedMin":
usedMin = XmlConvert.ToUInt64(r.Value);
break;
case "usedSpct":
usedSpct = XmlConvert.ToUInt16(r.Value);
break;
case "usedThr":
usedThr = r.Value;
break;
case "usedTr":
usedTr = XmlConvert.ToInt64(r.Value);
break;
default:
// An attribute with no matching field is kept under Utils.FirstCharUpper of its name, so it is not
// lost.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
              }
              }
              catch (Exception)
              {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
              }
              // A self-closing element has no children and no end tag. Reading on from here would
              // consume the nodes that follow the element.
              if (wasEmpty)
                  return;
              // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
              // seen at this level closes this element. Text, whitespace and other node types are
              // skipped.
              while(r.Read())
              {
                  if(XmlNodeType.EndElement == r.NodeType)
                      return;
                  if (r.NodeType != XmlNodeType.Element)
                      continue;
                  // The child is created from the element name and added to the list before it
                  // loads. It then reads its own attributes and children from the same reader.
                  AciBase child = ClassFactory.CreateObject(r.Name);
                  this.child.Add(child);
                  child.LoadFromXml(r, Acihandle);
             }}
/// <summary>
/// Index 5 gives "HDprocProcMem1d-5", which matches the rn template in Meta.
/// </summary>
public override string MakeRn() {string mRn = string.Format("HDprocProcMem1d-{0}",index.ToString()); return mRn;}
/// <summary>
/// Returns the literal "None" whatever the object's state is.
/// </summary>
public string MakePDn() {string mRn = string.Format("None"); return mRn;}
} } 
