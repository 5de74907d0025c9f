/*
 * Holds one heartbeat record and moves it between an XML element and typed fields in the same way
 * as FabricHealthTotal. LoadFromXml fills the fields, the extra attributes and the children;
 * WriteXml writes every attribute in All mode, or only the dirty-marked groups in Dirty mode. Name
 * is the one writable field. Its setter validates the value and sets its own dirty bit, so a Dirty
 * write can carry the changed name. Only LoadFromXml sets the other getters' values.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
///<summary> 
///Heartbeat to monitor the fabric
///
///</summary>
public class FabricHeartbeat : ManagedObject {

private string childAction;
private string lastHeartbeat;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private ushort uid;

public FabricHeartbeat() {
}

public FabricHeartbeat(ManagedObject pMo) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
}

/// <summary>
/// Bit 0x10 tracks Name; FLD_MASK0 adds it to the dn, rn, status and extras bits 0x1 to 0x8.
/// </summary>
private const uint FLD_MASK0_NAME = 0x10;
private const uint FLD_MASK0 = 0x1F;

public override void MarkDirty() {
// Marks all five groups, name included, so a Dirty write emits dn, name, rn, status and every
// extra attribute.
dirtyMask0 = FLD_MASK0; 
}

protected internal string     ChildAction { get { return childAction; } }
/// <summary>
///  The last heartbeat/heartbeat record time
///             
/// </summary>
public string LastHeartbeat { get { return lastHeartbeat; } }
/// <summary>
///  The distribution model for the managed object
///             
/// </summary>
public string LcOwn { get { return lcOwn; } }
/// <summary>
///  The last time this managed object was modified
///             
/// </summary>
public string ModTs { get { return modTs; } }
/// <summary>
///  Reference Dn of the monpol applicable
///  
///  
///             
/// </summary>
public string MonPolDn { get { return monPolDn; } }
/// <summary>
///  Name of the managed object
///             
/// </summary>
[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
public string Name {  get { return name; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
// Runs only after ValidateProperty accepts the value, so a rejected name leaves both the field and
// the dirty bit untouched. Up to 16 letters, digits, dashes, dots, colons and underscores pass,
// and so do null and the empty string, which the regex attribute treats as valid.
dirtyMask0 |= FLD_MASK0_NAME;
name = value;
} }

/// <summary>
///  Unique ID for every  managed object instance at any point in time
///             
/// </summary>
public ushort Uid { get { return uid; } }

/// <summary>
/// Allows clients to add 'child' (containment tree)
/// </summary>
public void AddChild(ManagedObject mo) {
child.Add(mo);
}

public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
WriteXml(w, "fabricHeartbeat", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
if (option==WriteXmlOption.Dirty && !IsDirty())
return;
w.WriteStartElement(localName);
if (option==WriteXmlOption.All)
w.WriteAttributeString("childAction", childAction);
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
w.WriteAttributeString("dn", dn);
if (option==WriteXmlOption.All)
w.WriteAttributeString("lastHeartbeat", lastHeartbeat);
if (option==WriteXmlOption.All)
w.WriteAttributeString("lcOwn", lcOwn);
if (option==WriteXmlOption.All)
w.WriteAttributeString("modTs", modTs);
if (option==WriteXmlOption.All)
w.WriteAttributeString("monPolDn", monPolDn);
// In Dirty mode, name is written only when bit 0x10 is set, as the setter and MarkDirty do.
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
w.WriteAttributeString("name", name);
// rn falls back to the part of dn after its last slash outside brackets; for example,
// sys/heartbeat gives heartbeat.
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
w.WriteAttributeString("status", status);
// uid is left out when an extra named Uid holds the value, for example one too large for a ushort,
// so the attribute appears only once.
if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
w.WriteAttributeString("uid", XmlConvert.ToString(uid));
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
foreach (var key in xtraProperty.Keys) {
w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
}
childWriteXml(w, option);
w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
// Captured before the attribute loop moves the reader off the element.
bool IsEmpty = r.IsEmptyElement;
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
try {
switch (r.Name) {
case "childAction":
childAction = r.Value;
break;
case "dn":
dn = r.Value;
break;
case "lastHeartbeat":
lastHeartbeat = r.Value;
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
// Set straight from the XML, without validation and without the dirty bit, so a Dirty write does
// not resend a loaded name on its own.
name = r.Value;
break;
case "rn":
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
case "uid":
uid = XmlConvert.ToUInt16(r.Value);
break;
default:
// Unknown attributes are kept under a capitalised key, and WriteXml writes them back with the
// first letter lowered.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch {
// A uid outside 0-65535, or one that is not a number, throws in XmlConvert and is kept here as raw
// text.
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}
if (IsEmpty) return;
// Children are created by element name through ClassFactory, and each reads its own subtree; the
// first end tag met here is taken as this element's close.
while (r.Read()) {
if (r.NodeType == XmlNodeType.EndElement) return;
if (r.NodeType != XmlNodeType.Element) continue;
AciBase cObj;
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
// Returns the fixed text None whatever the field values are.
return String.Format(
			 @"None" );
}
public static string[] AccessPrivilege = new string[]{ "admin", "fabric-equipment", };
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta LastHeartbeatMeta = new AciPropertyMeta("LastHeartbeat", "lastHeartbeat", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[]{"0-4294967295",});
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,new string[] {},new string[]{"0-4294967295",});

/// <summary>
/// Class metadata that lists five class names, the two privileges and the nine property metas; Name
/// and Status are the only ReadWrite properties.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta( "FabricHeartbeat", "fabricHeartbeat", "heartbeat", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst",},new string[]{ "admin", "fabric-equipment",}, new AciPropertyMeta[]{ DnMeta, LastHeartbeatMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta, });

}
}
