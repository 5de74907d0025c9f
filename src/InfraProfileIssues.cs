/*
 * Holds a profile-issues object whose fields are filled only by LoadFromXml from one XML element's
 * attributes, and written back by WriteXml together with dn, rn, status and any child objects.
 * Loading recurses into child elements through ClassFactory, so one call reads a whole subtree and
 * leaves the reader on this element's end tag. With the All option WriteXml emits every attribute.
 * With Dirty it skips the element unless IsDirty is true, and even then writes the element and its
 * children but no attributes, since every attribute is guarded by All. The static meta fields
 * record each attribute's XML name, access type and allowed pattern or values.
 */
namespace Calranex.Aci { public class InfraProfileIssues : ManagedObject {
private string childAction;
private string configQual;
private string configSt;
private string descr;
private string lcOwn;
private string modTs;
private string name;
private string ownerKey;
private string ownerTag;
public InfraProfileIssues() {
}
/// <summary>
/// Links both ways, first recording pMo as this object's parent and then handing this object to
/// pMo.
/// </summary>
public InfraProfileIssues(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}
private const uint FLD_MASK0 = 15u;
/// <summary>
/// Sets the low four bits (15); WriteXml in this class never tests single bits of the mask.
/// </summary>
public override void MarkDirty() {
dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction {
get {
return childAction; }
}
public string ConfigQual {
get {
return configQual; }
}
public string ConfigSt {
get {
return configSt; }
}
public string Descr {
get {
return descr; }
}
public string LcOwn {
get {
return lcOwn; }
}
public string ModTs {
get {
return modTs; }
}
public string Name {
get {
return name; }
}
public string OwnerKey {
get {
return ownerKey; }
}
public string OwnerTag {
get {
return ownerTag; }
}
/// <summary>
/// The cast throws InvalidCastException when mo is not an AciBase, and child is then left
/// unchanged.
/// </summary>
public void AddChild(ManagedObject mo) {
child.Add((AciBase) mo);
}
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
WriteXml(w, "infraProfileIssues", option);
}
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// Under Dirty an unchanged object returns before its start tag, so its children are skipped too.
if ((option==WriteXmlOption.Dirty)&&!IsDirty()){
return ;
}
w.WriteStartElement(localName);
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("childAction", childAction);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("configQual", configQual);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("configSt", configSt);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("descr", descr);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("dn", dn);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("lcOwn", lcOwn);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("modTs", modTs);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("name", name);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("ownerKey", ownerKey);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("ownerTag", ownerTag);
}
if ((option==WriteXmlOption.All) ) {
// When rn is empty but dn is known, rn is cut from dn: the pattern strips everything up to the
// last slash outside square brackets, e.g. a/b/c gives c and x/phys-[eth1/1] gives phys-[eth1/1].
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
}
if ((option==WriteXmlOption.All) ) {
w.WriteAttributeString("status", status);
}
// Children come after every attribute, because XmlWriter accepts no attribute once child content
// has started.
childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
// Captured before moving to the attributes, because IsEmptyElement is false once the reader sits
// on an attribute.
bool currentEmpty = r.IsEmptyElement;
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
try {
switch (r.Name) {
case "childAction":
childAction = r.Value;
break;
case "configQual":
configQual = r.Value;
break;
case "configSt":
configSt = r.Value;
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
case "name":
name = r.Value;
break;
case "ownerKey":
ownerKey = r.Value;
break;
case "ownerTag":
ownerTag = r.Value;
break;
case "rn":
// Deriving rn from dn works only if the dn attribute came earlier in the element; if rn is empty
// and dn is not yet read, rn stays empty.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
break;
case "status":
status = r.Value;
break;
default: // Catches all unrecognized properties
// Unknown names are stored with the first letter upper-cased, e.g. fooBar is kept under FooBar.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch {
// Reached when a case throws, such as Add rejecting a name already stored; the indexer overwrites
// instead, so the last value wins.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no content, and reading on would consume the parent's following
// nodes.
if (currentEmpty) return;
// Non-element nodes are skipped; each child element is created by its tag name, appended in
// document order and loaded recursively, consuming its own subtree, so the loop stops at this
// element's end tag.
while (r.Read()) {
if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
AciBase child1 = ClassFactory.CreateObject(r.Name);
child.Add(child1);
child1.LoadFromXml(r, Acihandle);
}
}
public string MakePDn() {
// Format with no placeholders returns its text unchanged, so this always returns None.
return string.Format("None");
}
/// <summary>
/// Meta repeats these three privileges as its own literal, so changing one array leaves the other
/// as it was.
/// </summary>
public static string[] AccessPrivilege = new string[] {
"access-connectivity-l1", "access-connectivity-l2", "admin"
};
/// <summary>
/// Accepts up to three of the listed values joined by commas, e.g.
/// not-applicable,overlapping-encap-namespace.
/// </summary>
public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|overlapping-encap-namespace),){0,2}(defaultValue|not-applicable|overlapping-encap-namespace){0,1}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
, new string[] {"0-4294967295"});
/// <summary>
/// Takes year-month-dayThh:mm:ss with an optional three-digit fraction and +hh:mm offset; never and
/// defaultValue are listed as named values.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"});
/// <summary>
/// At most 64 letters, digits or - . : _ characters.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
}
, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}
, new string[] {"0-4294967295"});
/// <summary>
/// Up to three of created, modified and deleted joined by commas.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}
, new string[] {"0-4294967295"});
/// <summary>
/// Registers OutputOnly access, FaultDelegate as the one listed child class, the same privileges
/// and the property metas; childAction has no meta entry.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("InfraProfileIssues", "infraProfileIssues", "profileissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate"}
, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}
, new AciPropertyMeta[] {ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta}
);
}
}
