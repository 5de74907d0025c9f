/*
 * Models one managed object read from and written back to XML. LoadFromXml copies each attribute
 * of the current element into a private field, keeps unknown or unparsable attributes as raw
 * strings in xtraProperty, then builds child objects through ClassFactory and loads each one
 * recursively from the same reader. WriteXml reverses this, writing the fields as attributes and
 * then the children. The static metadata records each property's access, length bounds, pattern
 * and allowed values, and gathers them into Meta. The public properties are read-only, so
 * LoadFromXml is the only code here that fills the fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {

public class EqptExtChCard: ManagedObject {
public EqptExtChCard() {}
/// <summary>
/// Records pMo as the parent and then passes this object to pMo.AddManagedObject. A null pMo makes
/// the second call throw a NullReferenceException.
/// </summary>
public EqptExtChCard(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
/// <summary>
/// Read-only like every other property here. Its value comes from the childAction attribute during
/// LoadFromXml.
/// </summary>
protected internal string ChildAction {
get { return(childAction); }
}
public string Descr {
get { return(descr); }
}
public string HwVer {
get { return(hwVer); }
}
/// <summary>
/// Parsed as an unsigned 32-bit value, so an id outside 0 to 4294967295 never reaches this field;
/// see the catch in LoadFromXml.
/// </summary>
public uint Id {
get { return(id); }
}
public string MacB {
get { return(macB); }
}
/// <summary>
/// Stored as ushort, so a macL attribute above 65535 fails conversion and is kept only in
/// xtraProperty.
/// </summary>
public ushort MacL {
get { return(macL); }
}
public string MfgTm {
get { return(mfgTm); }
}
public string ModModel {
get { return(modModel); }
}
public string ModSerial {
get { return(modSerial); }
}
public string ModTs {
get { return(modTs); }
}
public string ModVendor {
get { return(modVendor); }
}
public string Model {
get { return(model); }
}
public string MonPolDn {
get { return(monPolDn); }
}
/// <summary>
/// Kept as the raw string even though NumPMeta gives a range of 0-256; nothing here parses or
/// checks it.
/// </summary>
public string NumP {
get { return(numP); }
}
public string OperSt {
get { return(operSt); }
}
public string PartNum {
get { return(partNum); }
}
public string PwrSt {
get { return(pwrSt); }
}
public string RdSt {
get { return(rdSt); }
}
public string Rev {
get { return(rev); }
}
public string Ser {
get { return(ser); }
}
public uint SwCId {
get { return(swCId); }
}
public string Type {
get { return(type); }
}
public string UpTs {
get { return(upTs); }
}
public string Vendor {
get { return(vendor); }
}
// set methods
public void AddChild(ManagedObject mo) {
// Appends with no null or duplicate check; adding the same object twice makes childWriteXml visit
// it twice.
child.Add(mo);
}
// write xml
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
// Uses the fixed element name eqptExtChCard; the overload below takes another name when the caller
// needs one.
WriteXml(w, "eqptExtChCard", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
// Under Dirty, a clean object writes nothing at all, not even its element. A dirty one writes only
// its start and end tags around its children, because every attribute below is written only under
// All.
if (option == WriteXmlOption.Dirty && !IsDirty()) return;
w.WriteStartElement(localName);
// An option other than All or Dirty still writes the element and its children, but with no
// attributes.
if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
if (option == WriteXmlOption.All) w.WriteAttributeString("hwVer", hwVer);
// XmlConvert gives culture-independent digits, so an id that was never loaded is written as 0.
if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
if (option == WriteXmlOption.All) w.WriteAttributeString("macB", macB);
if (option == WriteXmlOption.All) w.WriteAttributeString("macL", XmlConvert.ToString(macL));
if (option == WriteXmlOption.All) w.WriteAttributeString("mfgTm", mfgTm);
if (option == WriteXmlOption.All) w.WriteAttributeString("modModel", modModel);
if (option == WriteXmlOption.All) w.WriteAttributeString("modSerial", modSerial);
if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("modVendor", modVendor);
if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
if (option == WriteXmlOption.All) w.WriteAttributeString("numP", numP);
if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
if (option == WriteXmlOption.All) w.WriteAttributeString("partNum", partNum);
if (option == WriteXmlOption.All) w.WriteAttributeString("pwrSt", pwrSt);
if (option == WriteXmlOption.All) w.WriteAttributeString("rdSt", rdSt);
if (option == WriteXmlOption.All) w.WriteAttributeString("rev", rev);
// If rn is empty and dn is set, rn is taken from dn. The balancing-group pattern counts brackets
// and removes the longest prefix that ends in a slash outside any brackets. For example,
// a/b/c-[x/y] becomes c-[x/y], since the slash inside the brackets is skipped. A dn with no slash
// does not match and is written unchanged.
if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
if (option == WriteXmlOption.All) w.WriteAttributeString("ser", ser);
// status, dn and rn are not declared in this class; they come from the base type.
if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
if (option == WriteXmlOption.All) w.WriteAttributeString("swCId", XmlConvert.ToString(swCId));
if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
if (option == WriteXmlOption.All) w.WriteAttributeString("upTs", upTs);
if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
// Children must follow every attribute, because XmlWriter cannot write an attribute once child
// content has started. This also keeps them inside this element's end tag.
childWriteXml(w, option);
w.WriteEndElement();
}
// load methods
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
// Read before moving to the attributes, because once the reader sits on an attribute node
// IsEmptyElement reports false.
bool empty = r.IsEmptyElement;
SetHandle(Acihandle);
// Attributes are handled in document order, and each one overwrites any earlier value in its
// field.
while (r.MoveToNextAttribute()) {
try {
switch (r.Name) {
case "childAction": childAction = r.Value; break;
case "descr": descr = r.Value; break;
// Order matters for rn. Its fallback below reads dn only if the dn attribute came earlier in the
// element. Otherwise dn still holds its previous value, which is null on a fresh object.
case "dn": dn = r.Value; break;
case "hwVer": hwVer = r.Value; break;
// XmlConvert.ToUInt32 throws on non-numeric or out-of-range text, such as -1 or 4294967296. The
// catch then stores the raw text and id keeps its previous value.
case "id": id = XmlConvert.ToUInt32(r.Value); break;
case "macB": macB = r.Value; break;
case "macL": macL = XmlConvert.ToUInt16(r.Value); break;
case "mfgTm": mfgTm = r.Value; break;
case "modModel": modModel = r.Value; break;
case "modSerial": modSerial = r.Value; break;
case "modTs": modTs = r.Value; break;
case "modVendor": modVendor = r.Value; break;
case "model": model = r.Value; break;
case "monPolDn": monPolDn = r.Value; break;
case "numP": numP = r.Value; break;
case "operSt": operSt = r.Value; break;
case "partNum": partNum = r.Value; break;
case "pwrSt": pwrSt = r.Value; break;
case "rdSt": rdSt = r.Value; break;
case "rev": rev = r.Value; break;
// Uses the same dn-stripping pattern as WriteXml, but only when the rn attribute is present and
// empty.
case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
case "ser": ser = r.Value; break;
case "status": status = r.Value; break;
case "swCId": swCId = XmlConvert.ToUInt32(r.Value); break;
case "type": type = r.Value; break;
case "upTs": upTs = r.Value; break;
case "vendor": vendor = r.Value; break;
default:
  // Unknown attribute names are not dropped. They are stored under r.Name passed through
  // Utils.FirstCharUpper. If this Add throws, the catch below assigns the value with the indexer
  // instead.
  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
} } catch {
    // Catches failures from any case, including numeric conversions. The raw string is then kept
    // under the converted attribute name, so a bad id ends up in xtraProperty rather than in the
    // id field.
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
}
// An empty element has no children and no end tag. Reading further would consume nodes that belong
// to the next sibling or the parent.
if (empty) return;
while (r.Read()) {
// Stops at this element's own end tag, with the reader left on it. This holds only if each child's
// LoadFromXml also returns on its own end tag, as this one does.
if (r.NodeType == XmlNodeType.EndElement) return;
// Text, whitespace and comment nodes between children are skipped.
if (r.NodeType != XmlNodeType.Element) continue;
// The element name picks the class. The child is added to the list before it loads, so it stays in
// the list even if its load throws.
AciBase child = ClassFactory.CreateObject(r.Name);
this.child.Add(child);
child.LoadFromXml(r, Acihandle);
}
}
/// <summary>
/// Returns the literal None on every call and ignores the object's fields.
/// </summary>
public string MakePDn() {
return(string.Format("None"));
}
// meta info //
public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};

// descr
public static readonly AciPropertyMeta DescrMeta =
new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"})
{
};

// dn
public static readonly AciPropertyMeta DnMeta =
new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// hwVer
public static readonly AciPropertyMeta HwVerMeta =
new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// id
public static readonly AciPropertyMeta IdMeta =
new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// macB
public static readonly AciPropertyMeta MacBMeta =
new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// macL
public static readonly AciPropertyMeta MacLMeta =
new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// mfgTm
public static readonly AciPropertyMeta MfgTmMeta =
new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","not-applicable"}, new string[]{"0-4294967295"})
{
};

// modModel
public static readonly AciPropertyMeta ModModelMeta =
new AciPropertyMeta("ModModel", "modModel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// modSerial
public static readonly AciPropertyMeta ModSerialMeta =
new AciPropertyMeta("ModSerial", "modSerial", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// modTs
public static readonly AciPropertyMeta ModTsMeta =
new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"})
{
};

// modVendor
public static readonly AciPropertyMeta ModVendorMeta =
new AciPropertyMeta("ModVendor", "modVendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// model
public static readonly AciPropertyMeta ModelMeta =
new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// monPolDn
public static readonly AciPropertyMeta MonPolDnMeta =
new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// numP
public static readonly AciPropertyMeta NumPMeta =
new AciPropertyMeta("NumP", "numP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-256"})
{
};

// operSt
public static readonly AciPropertyMeta OperStMeta =
new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"absent","defaultValue","dnld","err-pwr-down","fail","ha-seq-fail","init","inserted","mismatch","offline","online","present","pwr-down","pwr-up","reg-failure","removed","srg-fail","testing","unknown","upg"}, new string[]{"0-4294967295"})
{
};

// partNum
public static readonly AciPropertyMeta PartNumMeta =
new AciPropertyMeta("PartNum", "partNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// pwrSt
public static readonly AciPropertyMeta PwrStMeta =
new AciPropertyMeta("PwrSt", "pwrSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","deny","multi-boot-fail","off","on","unknown"}, new string[]{"0-4294967295"})
{
};

// rdSt
public static readonly AciPropertyMeta RdStMeta =
new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"active","defaultValue","standby","unknown"}, new string[]{"0-4294967295"})
{
};

// rev
public static readonly AciPropertyMeta RevMeta =
new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// rn
public static readonly AciPropertyMeta RnMeta =
new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// ser
public static readonly AciPropertyMeta SerMeta =
new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// status
public static readonly AciPropertyMeta StatusMeta =
new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"})
{
};

// swCId
public static readonly AciPropertyMeta SwCIdMeta =
new AciPropertyMeta("SwCId", "swCId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
{
};

// type
public static readonly AciPropertyMeta TypeMeta =
new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","extchcard","fabriccard","fan-tray","linecard","power-supply","supervisor","sysctrlcard","unknown"}, new string[]{"0-4294967295"})
{
};

// upTs
public static readonly AciPropertyMeta UpTsMeta =
new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"})
{
};

// vendor
public static readonly AciPropertyMeta VendorMeta =
new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})
{
};

/// <summary>
/// Gathers class-level metadata: the XML name eqptExtChCard, the prefix extchc, OutputOnly access,
/// and the permitted child class names. It also holds a privilege list matching AccessPrivilege and
/// every property meta above. Only Descr and Status are marked ReadWrite; all the others are
/// ReadOnly.
/// </summary>
public static readonly AciMoMeta Meta = new
AciMoMeta("EqptExtChCard", "eqptExtChCard", "extchc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"EqptAsic","EqptCPU","EqptDimm","EqptExtChCPU","EqptExtChFP","EqptExtChHP","EqptFlash","EqptFpga","EqptFruPower15min","EqptFruPower1d","EqptFruPower1h","EqptFruPower1mo","EqptFruPower1qtr","EqptFruPower1w","EqptFruPower1year","EqptFruPower5min","EqptFruPowerHist15min","EqptFruPowerHist1d","EqptFruPowerHist1h","EqptFruPowerHist1mo","EqptFruPowerHist1qtr","EqptFruPowerHist1w","EqptFruPowerHist1year","EqptFruPowerHist5min","EqptObfl","EqptRsMonPolModulePolCons","EqptRtExtChCardOdDiag","EqptSensor","FaultCounts","FaultInst","HealthInst","TagAliasDelInst","TagAliasInst","TagInst"}, new
string[] {"access-equipment","admin","fabric-equipment"},
new AciPropertyMeta[] {DescrMeta,DnMeta,HwVerMeta,IdMeta,MacBMeta,MacLMeta,MfgTmMeta,ModModelMeta,ModSerialMeta,ModTsMeta,ModVendorMeta,ModelMeta,MonPolDnMeta,NumPMeta,OperStMeta,PartNumMeta,PwrStMeta,RdStMeta,RevMeta,RnMeta,SerMeta,StatusMeta,SwCIdMeta,TypeMeta,UpTsMeta,VendorMeta});

/// <summary>
/// Every field stays null or 0 until LoadFromXml finds its attribute, and WriteXml writes whatever
/// the field holds at that point.
/// </summary>
private string childAction;
private string descr;
private string hwVer;
private uint id;
private string macB;
private ushort macL;
private string mfgTm;
private string modModel;
private string modSerial;
private string modTs;
private string modVendor;
private string model;
private string monPolDn;
private string numP;
private string operSt;
private string partNum;
private string pwrSt;
private string rdSt;
private string rev;
private string ser;
private uint swCId;
private string type;
private string upTs;
private string vendor;

/// <summary>
/// 0xf is binary 1111, so the lowest four bits of the dirty mask are set.
/// </summary>
private const UInt32 FLD_MASK0 = 0xfu;
static Dictionary<string, int> propertyIndex = null;
public override void MarkDirty() {
// Assigns rather than ORs, so any higher bits already set in dirtyMask0 are cleared and only the
// lowest four remain.
dirtyMask0 = FLD_MASK0;
}
}
}
