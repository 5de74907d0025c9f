/*
 * Holds one managed object whose properties are mostly read-only and whose name comes from its Id,
 * with static metadata describing each property. LoadFromXml fills the fields from XML attributes
 * and builds child objects from nested elements. WriteXml writes the same attributes back and then
 * hands off to the children. When rn is missing but dn is present, both directions derive rn from
 * dn, so a parsed object still names itself.
 */
namespace Calranex.Aci{using System;using System.Collections.Generic;using System.Xml;using System.Text.RegularExpressions; using Aci;using System.Linq; public class FabricNodeTaskHolder:ManagedObject{ 
#region _META
 /// <summary>
 /// Id is the only property with Naming access, and it is what MakeRn builds the relative name
 /// from; Status is the only ReadWrite property.
 /// </summary>
 public static string[] AccessPrivilege = { "admin"};public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ "defaultValue"}, new string[]{ "1-16000"});public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"});public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295"});
/// <summary>
/// The "nth-{id}" pattern here is the same shape MakeRn formats, and the string array lists the
/// class names allowed as children.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeTaskHolder", "fabricNodeTaskHolder", "nth-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FabricShardTaskHolder", "FaultCounts", "FaultInst", "HealthInst"}, new string[]{ "admin"}, new AciPropertyMeta[]{ DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
#endregion
#region PROPERTIES
/// <summary>
/// MarkDirty sets the low four bits of the inherited dirtyMask0, the same value as FLD_MASK0.
/// </summary>
private const uint FLD_MASK0 = 0xfu; private string childAction;public string Id { get; private set; }public string LcOwn { get; private set; }public string ModTs { get; private set; }public string MonPolDn { get; private set; } protected internal string ChildAction{get{ return childAction; }}public override void MarkDirty() {dirtyMask0=(uint)0xfu;} 
#endregion
#region CONSTRUCTORS
/// <summary>
/// The parented constructor links both ways: it records the parent and adds itself to that parent's
/// children.
/// </summary>
public FabricNodeTaskHolder(){}public FabricNodeTaskHolder(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
#endregion
public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); } 
#region Serialization/Deserialization
/// <summary>
/// In Dirty mode an object that is not dirty writes nothing, children included. A dirty object
/// writes a bare element, because every attribute is gated on All, and then writes its children.
/// The rn regex strips everything up to the last '/' outside square brackets, so a dn of
/// "a/b-[x/y]/nth-5" yields "nth-5" and "a/b-[x/y]" yields "b-[x/y]". While loading, unknown
/// attributes go into xtraProperty under a first-letter-uppercased key, and any exception falls
/// back to assigning through the indexer. An empty element returns early because it has no end tag.
/// Otherwise each child element is built by name through ClassFactory and loads itself, and the
/// first EndElement reached is this element's own end.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fabricNodeTaskHolder", option);} public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { if (option == WriteXmlOption.Dirty && !IsDirty()){ return; }  w.WriteStartElement(localName);if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);}if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn);}if (option == WriteXmlOption.All) {w.WriteAttributeString("id", Id);}if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", LcOwn);}if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", ModTs);}if (option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", MonPolDn);}if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}if (option == WriteXmlOption.All) {w.WriteAttributeString("status", status);} childWriteXml(w, option); w.WriteEndElement(); } public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { bool isEmptyElement = r.IsEmptyElement;SetHandle(Acihandle); while (r.MoveToNextAttribute())try{switch (r.Name) {case "childAction":{childAction = r.Value;break;}case "dn":{dn = r.Value;break;}case "id":{Id = r.Value;break;}case "lcOwn":{LcOwn = r.Value;break;}case "modTs":{ModTs = r.Value;break;}case "monPolDn":{MonPolDn = r.Value;break;}case "rn":{rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;}case "status":{status = r.Value;break;}default:{xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;}} }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;} if(isEmptyElement) { return;}  while (r.Read())   { if(r.NodeType == XmlNodeType.EndElement) { return; } if(r.NodeType != XmlNodeType.Element) { continue; } AciBase child = ClassFactory.CreateObject(r.Name); this.child.Add(child);  child.LoadFromXml(r,Acihandle);} } 
#endregion
#region CONVENIENCE
/// <summary>
/// MakeRn gives "nth-7" for Id "7", and an Id of null gives "nth-". MakePDn always returns the
/// literal "None".
/// </summary>
public override String MakeRn() {return String.Format("nth-{0}", Id); }public String MakePDn() {return String.Format("None"); } 
#endregion
}}
