/*
 * Models one statistics record that is filled from an XML element and can be written back out as
 * one; it holds admit and drop counters plus descriptive strings. LoadFromXml copies each known
 * attribute into a field and parses the counters as unsigned 64-bit numbers. Unknown or unparsable
 * attributes go into xtraProperty, and nested elements become child objects built through
 * ClassFactory. WriteXml emits the same attributes in alphabetical order, followed by the
 * children, so a loaded object writes back under the same attribute names. MakeRn and the static
 * Meta template both build the relative name from the six fields that the property metadata marks
 * as Naming. Of this class's own fields, only dst can be set outside LoadFromXml, through a
 * constructor, because every property has just a getter.
 */
namespace Calranex.Aci {
public class DbgAnyToEp : ManagedObject {
/// <summary>
/// The counter fields stay at zero until LoadFromXml finds a parseable attribute of the same name.
/// A value that ToUInt64 rejects leaves the field unchanged and lands in xtraProperty instead.
/// </summary>
private ulong admitRxB ;
private ulong admitRxP ;
private ulong admitTotRxB ;
private ulong admitTotRxP ;
private ulong admitTotTxB ;
private ulong admitTotTxP ;
private ulong admitTxB ;
private ulong admitTxP ;
/// <summary>
/// Written to XML and read back like the other fields, but its getter is only protected internal.
/// </summary>
private string childAction ;
private string createTs ;
private ulong dropRxB ;
private ulong dropRxP ;
private ulong dropTotRxB ;
private ulong dropTotRxP ;
private ulong dropTotTxB ;
private ulong dropTotTxP ;
private ulong dropTxB ;
private ulong dropTxP ;
/// <summary>
/// One of the six naming fields that MakeRn joins, and the only one a constructor can set. MakeRn
/// wraps it in square brackets.
/// </summary>
private string dst ;
private string filtEnt ;
private string firstCollTs ;
private string lastCollTs ;
private string lcOwn ;
private string localNodeId ;
private string modTs ;
private ulong ruleId ;
private string ruleId2 ;
private string ruleName ;
private string seqNo ;
private string tenantName ;
private string type ;
/// <summary>
/// MarkDirty assigns this whole value to dirtyMask0, replacing whatever bits were there rather than
/// adding to them.
/// </summary>
private const uint FLD_MASK0 = 0xf;
/// <summary>
/// Leaves the parent link unset and keeps the object out of every parent's collection. Use the
/// other constructors when the object must belong to a parent.
/// </summary>
public DbgAnyToEp() : base() {}
/// <summary>
/// Sets the parent link first and then registers this object with the parent, so the link exists in
/// both directions. A null pMo ends in a NullReferenceException no later than the AddManagedObject
/// call.
/// </summary>
public DbgAnyToEp(ManagedObject pMo) {
SetParentManagedObject(pMo) ;
pMo.AddManagedObject(this) ;
}

public DbgAnyToEp(ManagedObject pMo , string dst ) {
SetParentManagedObject(pMo) ;
pMo.AddManagedObject(this) ;
this.dst=dst ;
}


/// <summary>
/// Sets dirtyMask0 to FLD_MASK0 in one assignment. WriteXml in Dirty mode consults IsDirty before
/// writing anything.
/// </summary>
public override void MarkDirty() {
dirtyMask0 = FLD_MASK0 ;
}
/// <summary>
/// The counter getters return the last values parsed by LoadFromXml, or zero if none was read.
/// There are no setters, so callers can only observe these values.
/// </summary>
public ulong  AdmitRxB {
get {
return admitRxB;
}
}

public ulong  AdmitRxP {
get {
return admitRxP;
}
}

public ulong  AdmitTotRxB {
get {
return admitTotRxB;
}
}

public ulong  AdmitTotRxP {
get {
return admitTotRxP;
}
}

public ulong  AdmitTotTxB {
get {
return admitTotTxB;
}
}

public ulong  AdmitTotTxP {
get {
return admitTotTxP;
}
}

public ulong  AdmitTxB {
get {
return admitTxB;
}
}

public ulong  AdmitTxP {
get {
return admitTxP;
}
}

/// <summary>
/// Only this assembly and derived classes can read this value, yet WriteXml still emits it to any
/// writer.
/// </summary>
protected internal string  ChildAction {
get {
return childAction;
}
}

public string  CreateTs {
get {
return createTs;
}
}

public ulong  DropRxB {
get {
return dropRxB;
}
}

public ulong  DropRxP {
get {
return dropRxP;
}
}

public ulong  DropTotRxB {
get {
return dropTotRxB;
}
}

public ulong  DropTotRxP {
get {
return dropTotRxP;
}
}

public ulong  DropTotTxB {
get {
return dropTotTxB;
}
}

public ulong  DropTotTxP {
get {
return dropTotTxP;
}
}

public ulong  DropTxB {
get {
return dropTxB;
}
}

public ulong  DropTxP {
get {
return dropTxP;
}
}

public string  Dst {
get {
return dst;
}
}

public string  FiltEnt {
get {
return filtEnt;
}
}

public string  FirstCollTs {
get {
return firstCollTs;
}
}

public string  LastCollTs {
get {
return lastCollTs;
}
}

public string  LcOwn {
get {
return lcOwn;
}
}

public string  LocalNodeId {
get {
return localNodeId;
}
}

public string  ModTs {
get {
return modTs;
}
}

public ulong  RuleId {
get {
return ruleId;
}
}

public string  RuleId2 {
get {
return ruleId2;
}
}

public string  RuleName {
get {
return ruleName;
}
}

public string  SeqNo {
get {
return seqNo;
}
}

public string  TenantName {
get {
return tenantName;
}
}

public string  Type {
get {
return type;
}
}

/// <summary>
/// Casts mo to AciBase before adding, so an object that is not an AciBase throws
/// InvalidCastException and nothing is added. Unlike the parent constructor, this does not set the
/// child's parent link.
/// </summary>
public void AddChild(ManagedObject mo) { child.Add( (AciBase) mo ) ; }

/// <summary>
/// Delegates with the element name dbgAnyToEp, which is the same XML name passed to Meta.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter  w , WriteXmlOption option = WriteXmlOption.All ) {
WriteXml(w, "dbgAnyToEp", option);
}

/// <summary>
/// With WriteXmlOption.Dirty, a clean object writes nothing at all. A dirty one writes a bare
/// dbgAnyToEp element with its children, because every attribute below is gated on All. Any option
/// other than All likewise omits every attribute. Attributes go out in alphabetical order, mixing
/// this class's fields with the inherited dn, rn and status.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter  w , string localName , WriteXmlOption option = WriteXmlOption.All ) {
if(option == WriteXmlOption.Dirty && !IsDirty() ) { return ; }
w.WriteStartElement(localName);
if ( (option ==  WriteXmlOption.All) ) {
// XmlConvert.ToString writes the counter as plain invariant decimal digits, e.g. 1500 becomes
// "1500", which is the form ToUInt64 reads back in LoadFromXml.
w.WriteAttributeString("admitRxB", System.Xml.XmlConvert.ToString(admitRxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitRxP", System.Xml.XmlConvert.ToString(admitRxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTotRxB", System.Xml.XmlConvert.ToString(admitTotRxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTotRxP", System.Xml.XmlConvert.ToString(admitTotRxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTotTxB", System.Xml.XmlConvert.ToString(admitTotTxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTotTxP", System.Xml.XmlConvert.ToString(admitTotTxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTxB", System.Xml.XmlConvert.ToString(admitTxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("admitTxP", System.Xml.XmlConvert.ToString(admitTxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("childAction", childAction);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("createTs", createTs);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dn", dn);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropRxB", System.Xml.XmlConvert.ToString(dropRxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropRxP", System.Xml.XmlConvert.ToString(dropRxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTotRxB", System.Xml.XmlConvert.ToString(dropTotRxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTotRxP", System.Xml.XmlConvert.ToString(dropTotRxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTotTxB", System.Xml.XmlConvert.ToString(dropTotTxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTotTxP", System.Xml.XmlConvert.ToString(dropTotTxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTxB", System.Xml.XmlConvert.ToString(dropTxB));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dropTxP", System.Xml.XmlConvert.ToString(dropTxP));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("dst", dst);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("filtEnt", filtEnt);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("firstCollTs", firstCollTs);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("lastCollTs", lastCollTs);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("lcOwn", lcOwn);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("localNodeId", localNodeId);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("modTs", modTs);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("ruleId", System.Xml.XmlConvert.ToString(ruleId));
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("ruleId2", ruleId2);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("ruleName", ruleName);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("seqNo", seqNo);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("status", status);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("tenantName", tenantName);
}
if ( (option ==  WriteXmlOption.All) ) {
w.WriteAttributeString("type", type);
}

// Children are written after all attributes and before the end tag, because XmlWriter accepts
// attributes only while the start tag is still open.
childWriteXml(w, option);

w.WriteEndElement();
}

/// <summary>
/// Reads the attributes first. Then, unless the element was empty, it reads nested elements up to
/// the first end tag at this level. Values are stored exactly as read, with no check against the
/// patterns or value lists in the metadata below.
/// </summary>
public override void LoadFromXml(System.Xml.XmlReader  r, AciHandle Acihandle = null) {
// Captured before moving to the attributes, because once the reader sits on an attribute node,
// IsEmptyElement no longer describes the element.
var empty = r.IsEmptyElement;
// Set before any attribute is read. The same handle is later passed to every child's LoadFromXml.
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
// A failure inside the switch drops to the catch, which records the raw text in xtraProperty while
// the matching field keeps its previous value. Examples are a counter value such as "-1" or "abc"
// that is not a valid ulong, or a number above ulong.MaxValue.
try {
switch (r.Name) {
case "admitRxB":
admitRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitRxP":
admitRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTotRxB":
admitTotRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTotRxP":
admitTotRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTotTxB":
admitTotTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTotTxP":
admitTotTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTxB":
admitTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "admitTxP":
admitTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "childAction":
childAction = r.Value;
break;
case "createTs":
createTs = r.Value;
break;
case "dn":
dn = r.Value;
break;
case "dropRxB":
dropRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropRxP":
dropRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTotRxB":
dropTotRxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTotRxP":
dropTotRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTotTxB":
dropTotTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTotTxP":
dropTotTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTxB":
dropTxB = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dropTxP":
dropTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "dst":
dst = r.Value;
break;
case "filtEnt":
filtEnt = r.Value;
break;
case "firstCollTs":
firstCollTs = r.Value;
break;
case "lastCollTs":
lastCollTs = r.Value;
break;
case "lcOwn":
lcOwn = r.Value;
break;
case "localNodeId":
localNodeId = r.Value;
break;
case "modTs":
modTs = r.Value;
break;
case "rn":
// Relies on dn having been read earlier in the same attribute loop. If dn is still unset when rn
// arrives, an empty rn stays empty. Uses the same bracket-aware regex as WriteXml.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "ruleId":
ruleId = System.Xml.XmlConvert.ToUInt64(r.Value);
break;
case "ruleId2":
ruleId2 = r.Value;
break;
case "ruleName":
ruleName = r.Value;
break;
case "seqNo":
seqNo = r.Value;
break;
case "status":
status = r.Value;
break;
case "tenantName":
tenantName = r.Value;
break;
case "type":
type = r.Value;
break;
default:
// An attribute without its own case goes into xtraProperty under its name, with the first
// character passed through Utils.FirstCharUpper. If this Add throws, the catch below stores the
// same pair by indexer instead.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
}
catch {
// Catches every exception from the switch, so one bad attribute does not stop the loop unless this
// assignment itself throws.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// An empty element has no children and no end tag to consume, so reading on would run into the
// content that follows it.
if (empty)
{
return;
}
// Consumes nodes up to the first EndElement seen, skipping text, comments and whitespace. That end
// tag is this element's own as long as each child load stops at its own end tag.
while (r.Read())
{
if(r.NodeType == System.Xml.XmlNodeType.EndElement)
{
break;
}
if (r.NodeType != System.Xml.XmlNodeType.Element)
{
continue;
}


// ClassFactory chooses the child's type from its element name. The child is added to child before
// it loads, then loads recursively with the same handle.
AciBase aciObj1 = ClassFactory.CreateObject(r.Name);
child.Add(aciObj1);
aciObj1.LoadFromXml(r, Acihandle);
}
}

public override string MakeRn() {
return string.Format("AnyToEp-tn-{0}-r-{1}-{2}-l-{3}-d-[{4}]-e-{5}", tenantName, ruleName, type, localNodeId, dst, filtEnt);
}

/// <summary>
/// Returns the fixed text None whatever the object's state; string.Format with no arguments returns
/// the format string unchanged.
/// </summary>
public string MakePDn() {
return string.Format("None");
}

/// <summary>
/// Repeats the privilege names passed to Meta below. A change to one list is not reflected in the
/// other.
/// </summary>
public static string[] AccessPrivilege = { "admin","tenant-connectivity-mgmt","tenant-connectivity-util" };

/// <summary>
/// Each property meta ties a C# property name to its XML attribute name and type. The access type
/// marks Dst, FiltEnt, LocalNodeId, RuleName, TenantName and Type as Naming, the same six fields
/// MakeRn joins, while the counters are ReadOnly.
/// </summary>
public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// The pattern describes a year-month-day, T, hour:minute:second stamp with an optional three-digit
/// fraction and an optional +hh:mm offset. LoadFromXml does not apply it.
/// </summary>
public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
/// <summary>
/// The pattern allows up to three comma-separated words from created, modified and deleted (e.g.
/// created,modified), or an empty value. The status field is inherited and is read and written like
/// the other attributes.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// Lists the accepted type names, including anyToEp, but LoadFromXml stores whatever string arrives
/// without checking it against this list.
/// </summary>
public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown", }, new string[] {"0-4294967295"});

/// <summary>
/// The naming template matches MakeRn piece for piece, with {[Dst]} standing for the bracketed dst.
/// Changing MakeRn's layout without changing this template would leave the two describing different
/// names.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("DbgAnyToEp", "dbgAnyToEp", "AnyToEp-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-d-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] {AdmitRxBMeta,AdmitRxPMeta,AdmitTotRxBMeta,AdmitTotRxPMeta,AdmitTotTxBMeta,AdmitTotTxPMeta,AdmitTxBMeta,AdmitTxPMeta,CreateTsMeta,DnMeta,DropRxBMeta,DropRxPMeta,DropTotRxBMeta,DropTotRxPMeta,DropTotTxBMeta,DropTotTxPMeta,DropTxBMeta,DropTxPMeta,DstMeta,FiltEntMeta,FirstCollTsMeta,LastCollTsMeta,LcOwnMeta,LocalNodeIdMeta,ModTsMeta,RnMeta,RuleIdMeta,RuleId2Meta,RuleNameMeta,SeqNoMeta,StatusMeta,TenantNameMeta,TypeMeta });
}
}
