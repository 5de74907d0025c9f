/*
 * Holds one read-only health-score record and moves it between an XML element and typed fields.
 * LoadFromXml reads each attribute into a field, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child elements through ClassFactory. WriteXml does the reverse: in All
 * mode it writes every attribute, and in Dirty mode it writes only the dn, rn, status and extra
 * attributes whose bits are set in dirtyMask0. Only LoadFromXml sets the fields that the getters
 * expose. The static meta fields describe each property's type, access and allowed values.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
///<summary> 
///Placeholder for total policy scores
///Multiple policyScores in fabric can age out and be removed 
///except this total score value is kept unchanged so that 
///the faultCounts are persistant
///
///</summary>
public class FabricHealthTotal : ManagedObject {

/// <summary>
/// Every field below is set only by LoadFromXml and read back by the getters and WriteXml; none has
/// a bit in dirtyMask0, so a Dirty write never emits them.
/// </summary>
private string childAction;
private short chng;
private byte cur;
private string lcOwn;
private string maxSev;
private string modTs;
private byte prev;
private byte twScore;
private ushort uid;
private string updTs;

/// <summary>
/// Four dirty bits, one for each attribute group that a Dirty write can emit: 0x1 dn, 0x2 rn, 0x4
/// status, 0x8 the extra attributes.
/// </summary>
private const uint FLD_MASK0 = 0xF;

public FabricHealthTotal() {
}

/// <summary>
/// Sets the parent link before registering with the parent, so the parent receives a child that
/// already points back to it.
/// </summary>
public FabricHealthTotal(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}

public override void MarkDirty() {
// Sets all four bits at once, so the next Dirty write emits dn, rn, status and every extra
// attribute.
dirtyMask0 = FLD_MASK0; 
}

protected internal string     ChildAction { get { return childAction; } }
public short Chng { get { return chng; } }
public byte Cur { get { return cur; } }
/// <summary>
///  The distribution model for the managed object
///             
/// </summary>
public string LcOwn { get { return lcOwn; } }
/// <summary>
///  Cumulative max severity of total
///             
/// </summary>
public string MaxSev { get { return maxSev; } }
/// <summary>
///  The last time this managed object was modified
///             
/// </summary>
public string ModTs { get { return modTs; } }
public byte Prev { get { return prev; } }
public byte TwScore { get { return twScore; } }
/// <summary>
///  Unique ID for every  managed object instance at any point in time
///             
/// </summary>
public ushort Uid { get { return uid; } }
/// <summary>
///  Last update time
///             
/// </summary>
public string UpdTs { get { return updTs; } }

/// <summary>
/// Allows clients to add 'child' (containment tree)
/// </summary>
public void AddChild(ManagedObject mo) {
// Appends to the same child list that LoadFromXml fills with parsed child elements.
child.Add(mo);
}

public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
WriteXml(w, "fabricHealthTotal", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
// In Dirty mode a clean object writes nothing, not even an empty element, and its children are
// skipped with it.
if (option==WriteXmlOption.Dirty && !IsDirty())
return;
w.WriteStartElement(localName);
if (option==WriteXmlOption.All)
w.WriteAttributeString("childAction", childAction);
// A typed value is skipped when xtraProperty holds the same name. For example, cur="300" overflows
// a byte on load, is stored in xtraProperty as Cur, and is written back once as cur="300" by the
// extras loop rather than as the default 0.
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Chng"))
w.WriteAttributeString("chng", XmlConvert.ToString(chng));
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Cur"))
w.WriteAttributeString("cur", XmlConvert.ToString(cur));
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
w.WriteAttributeString("dn", dn);
if (option==WriteXmlOption.All)
w.WriteAttributeString("lcOwn", lcOwn);
if (option==WriteXmlOption.All)
w.WriteAttributeString("maxSev", maxSev);
if (option==WriteXmlOption.All)
w.WriteAttributeString("modTs", modTs);
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Prev"))
w.WriteAttributeString("prev", XmlConvert.ToString(prev));
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
w.WriteAttributeString("status", status);
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("TwScore"))
w.WriteAttributeString("twScore", XmlConvert.ToString(twScore));
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
w.WriteAttributeString("uid", XmlConvert.ToString(uid));
if (option==WriteXmlOption.All)
w.WriteAttributeString("updTs", updTs);
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
foreach (var key in xtraProperty.Keys) {
w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
}
childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
// Read before MoveToNextAttribute, because once the reader sits on an attribute, IsEmptyElement no
// longer describes the element.
bool IsEmpty = r.IsEmptyElement;
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
try {
switch (r.Name) {
case "childAction":
childAction = r.Value;
break;
case "chng":
// XmlConvert throws on text that is not a number or is out of range for the field type, such as -1
// for a byte; the catch below then keeps the raw text.
chng = XmlConvert.ToInt16(r.Value);
break;
case "cur":
cur = XmlConvert.ToByte(r.Value);
break;
case "dn":
dn = r.Value;
break;
case "lcOwn":
lcOwn = r.Value;
break;
case "maxSev":
maxSev = r.Value;
break;
case "modTs":
modTs = r.Value;
break;
case "prev":
prev = XmlConvert.ToByte(r.Value);
break;
case "rn":
// The fallback uses dn only if dn was read earlier in the attribute order; an empty rn read before
// dn stays empty.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
case "twScore":
twScore = XmlConvert.ToByte(r.Value);
break;
case "uid":
uid = XmlConvert.ToUInt16(r.Value);
break;
case "updTs":
updTs = r.Value;
break;
default:
// An unknown attribute is kept so that it is written back out.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch {
// Parse failures, and any key that Add refuses, end up here; the indexer stores the raw value
// under the capitalised name and replaces any earlier value.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
// A self-closing element has no children, and reading further would consume nodes that belong to
// the parent.
if (IsEmpty) return;
while (r.Read()) {
// Each child element is read by its own LoadFromXml before the loop continues, so the first end
// tag met here is taken as this element's close.
if (r.NodeType == XmlNodeType.EndElement) return;
if (r.NodeType != XmlNodeType.Element) continue;
AciBase cObj;
// The element name selects the class. The object is added to child before it loads, so it stays in
// the list even if loading it throws.
cObj = ClassFactory.CreateObject(r.Name);
 child.Add(cObj);
cObj.LoadFromXml(r, Acihandle);
}
}

/// <summary>
/// Compiles the Parent DN. This routine is generated by the most 
/// specific naming property present in the object rn format. 
/// </summary>
public string MakePDn() {
// Returns the literal None whatever the object's state; with no arguments, String.Format leaves
// the text unchanged.
return String.Format(
			 @"None" );
}
public static string[] AccessPrivilege = new string[]{ "admin", "fabric-equipment", "fabric-protocol-ops", "fabric-protocol-util", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util", };
/// <summary>
/// In the property metadata, cur, prev and twScore carry the range 0-100, lcOwn and maxSev list
/// their allowed words, the timestamps carry a date-time pattern, and status is the only ReadWrite
/// property.
/// </summary>
public static readonly AciPropertyMeta ChngMeta = new AciPropertyMeta("Chng", "chng", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta CurMeta = new AciPropertyMeta("Cur", "cur", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-100",});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta MaxSevMeta = new AciPropertyMeta("MaxSev", "maxSev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {"cleared","critical","defaultValue","info","major","minor","warning",},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta PrevMeta = new AciPropertyMeta("Prev", "prev", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-100",});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta TwScoreMeta = new AciPropertyMeta("TwScore", "twScore", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-100",});
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta UpdTsMeta = new AciPropertyMeta("UpdTs", "updTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new string[]{"0-4294967295",});

/// <summary>
/// Class metadata that repeats the privilege list and collects all twelve property metas in
/// alphabetical order of their XML names.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta( "FabricHealthTotal", "fabricHealthTotal", "health", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{},new string[]{ "admin", "fabric-equipment", "fabric-protocol-ops", "fabric-protocol-util", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util",}, new AciPropertyMeta[]{ ChngMeta, CurMeta, DnMeta, LcOwnMeta, MaxSevMeta, ModTsMeta, PrevMeta, RnMeta, StatusMeta, TwScoreMeta, UidMeta, UpdTsMeta, });

}
}
