/*
 * Models a provider-access object whose name and descr can be set by callers, while every other
 * field comes only from XML. The two setters validate against their RegularExpression attributes
 * and then set their own bit in dirtyMask0. WriteXml with the Dirty option writes just the guarded
 * attributes whose bits are set, so a change can be sent without the read-only fields. LoadFromXml
 * fills fields from attributes, keeps unknown or unparsable ones in xtraProperty, and loads child
 * elements recursively through ClassFactory. Read-only fields, uid included, are written only with
 * the All option.
 */
namespace Calranex.Aci { public class InfraProvAcc : ManagedObject {
private string childAction;
private string configIssues;
private string descr;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private ushort uid;
/// <summary>
/// Meta repeats these privileges as a separate literal, so the two arrays must be changed together.
/// </summary>
public static string[] AccessPrivilege = new string[] {
"access-connectivity-l1", "access-connectivity-l2", "admin"
};
/// <summary>
/// Up to eleven of the listed values joined by commas (ten with a trailing comma, then one more),
/// e.g. missing-epg,missing-encap.
/// </summary>
public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {
}
, new string[] {"0-4294967295"});
/// <summary>
/// Same character set as the RegularExpression attribute on Descr, which adds ^ and $ so the whole
/// value must match.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}
, new string[] {"0-4294967295"});
/// <summary>
/// Typed ushort to match the uid field, which LoadFromXml parses with XmlConvert.ToUInt16.
/// </summary>
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
}
, new string[] {"0-4294967295"});
/// <summary>
/// Access is InputOutput, and six child classes are listed; the property list has no entry for
/// childAction.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("InfraProvAcc", "infraProvAcc", "provacc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DhcpInfraProvP", "FaultCounts", "FaultInst", "HealthInst", "InfraEpPD", "InfraRsFuncToEpg"}
, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}
, new AciPropertyMeta[] {ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta}
);
public InfraProvAcc() {
}
/// <summary>
/// Links both ways, recording pMo as parent before handing this object to pMo.
/// </summary>
public InfraProvAcc(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
/// <summary>
/// One bit per settable attribute; bits 0x1, 0x2, 0x4 and 0x8 are tested inline in WriteXml for dn,
/// rn, status and the extra properties.
/// </summary>
private const uint FLD_MASK0_DESCR = 16u;
private const uint FLD_MASK0_NAME = 32u;
/// <summary>
/// 63 is all six bits: 0x1+0x2+0x4+0x8+16+32.
/// </summary>
private const uint FLD_MASK0 = 63u;
public override void MarkDirty() {
// With every bit set, a Dirty write includes all six guarded parts but still no read-only field
// such as configIssues or uid.
dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction {
get {
return childAction; }
}
public string ConfigIssues {
get {
return configIssues; }
}
[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
public string Descr {
get {
return descr; }
set {
// Validation throws ValidationException before the bit or the field changes, so a rejected value
// leaves both as they were; the pattern caps descr at 128 characters, and null or empty passes
// because RegularExpressionAttribute accepts them.
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Descr"});
dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;
}
}
public string LcOwn {
get {
return lcOwn; }
}
public string ModTs {
get {
return modTs; }
}
public string MonPolDn {
get {
return monPolDn; }
}
[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
public string Name {
get {
return name; }
set {
System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Name"});
// For example, leaf-101 passes and sets bit 32, while leaf 101 fails on the space and nothing
// changes.
dirtyMask0 |= FLD_MASK0_NAME; this.name = value;
}
}
public ushort Uid {
get {
return uid; }
}
public void AddChild(ManagedObject mo) {
child.Add((AciBase) mo);
}
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
WriteXml(w, "infraProvAcc", option);
}
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// Under Dirty an unchanged object writes nothing, children included.
if ((option==WriteXmlOption.Dirty)&&!IsDirty()){
return ;
}
w.WriteStartElement(localName);
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("childAction", childAction);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("configIssues", configIssues);
}
// Written for All and any other non-Dirty option; under Dirty only when bit 16 is set by the Descr
// setter or MarkDirty.
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_DESCR)!=0u) ) {
w.WriteAttributeString("descr", descr);
}
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 0x1u)!=0u) ) {
w.WriteAttributeString("dn", dn);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("lcOwn", lcOwn);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("modTs", modTs);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("monPolDn", monPolDn);
}
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_NAME)!=0u) ) {
w.WriteAttributeString("name", name);
}
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 0x2u)!=0u) ) {
// An empty rn is cut from dn after its last slash outside brackets, e.g. a/b/c gives c.
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
}
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 0x4u)!=0u) ) {
w.WriteAttributeString("status", status);
}
// Skipped when LoadFromXml kept a raw uid in xtraProperty: uid="70000" overflows ToUInt16, so uid
// stays 0 and 70000 is stored under Uid. The loop below then writes it, and writing uid here as
// well would put two uid attributes on the element.
if ((option==WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
}
if ((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 0x8u)!=0u) ) {
// Keys get their first letter lowered, reversing the upper-casing on load, so FooBar goes back out
// as fooBar.
foreach (string key in xtraProperty.Keys) {
w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
}
}
childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
// Captured before moving to the attributes, since IsEmptyElement is false on an attribute node.
bool currentEmpty = r.IsEmptyElement;
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
try {
switch (r.Name) {
case "childAction":
childAction = r.Value;
break;
case "configIssues":
configIssues = r.Value;
break;
case "descr":
descr = r.Value;
break;
case "dn":
dn = r.Value;
break;
case "lcOwn":
lcOwn = r.Value;
break;
case "modTs":
modTs = r.Value;
break;
case "monPolDn":
monPolDn = r.Value;
break;
case "name":
name = r.Value;
break;
case "rn":
// Deriving rn from dn needs the dn attribute to come earlier in the element.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
break;
case "status":
status = r.Value;
break;
case "uid":
// Throws FormatException for non-numbers and OverflowException outside 0 to 65535; the catch below
// then keeps the raw text.
uid = System.Xml.XmlConvert.ToUInt16(r.Value);
break;
default: // Catches all unrecognized properties
// Stored with the first letter upper-cased, e.g. fooBar under FooBar.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch {
// Reached when a case throws, such as a bad uid or Add rejecting a stored name; the indexer
// overwrites, so the last value wins.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no content to read.
if (currentEmpty) return;
// Each child element is built by tag name, appended in order and loaded recursively up to its own
// end tag; other node types are skipped.
while (r.Read()) {
if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
AciBase child1 = ClassFactory.CreateObject(r.Name);
child.Add(child1);
child1.LoadFromXml(r, Acihandle);
}
}
public string MakePDn() {
// Always returns the text None, since the format has no placeholders.
return string.Format("None");
}
}
}
