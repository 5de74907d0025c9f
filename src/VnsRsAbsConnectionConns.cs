/*
 * Mirrors one managed object backed by XML whose name comes from its target: MakeRn wraps tDn in
 * "rsabsConnectionConns-[...]", and TDnMeta is marked Naming. The constructor that takes tDn
 * assigns the field directly, so bit 4 of dirtyMask0 stays clear and a change-only write leaves
 * tDn out until the TDn setter or MarkDirty (0x1f, bits 0 to 4) sets it. WriteXml turns the
 * fields, extra attributes and children into XML, and LoadFromXml reads them back. The static
 * metadata lists each property and the class.
 */
using System;using System.Text;using System.IO;using System.Text.RegularExpressions;using System.Xml;using System.Collections.Generic;using System.Linq;using System.Reflection;namespace Calranex.Aci{public class VnsRsAbsConnectionConns:ManagedObject{private string childAction;private string forceResolve;private string lcOwn;private string modTs;private string monPolDn;private string rType;private string state;private string stateQual;private string tCl;private string tDn;private string tType;private ushort uid;private const uint FLD_MASK0_TDN=(1<<4);private const uint FLD_MASK0=0x1f;private static Dictionary<string, int> propertyIndex;public VnsRsAbsConnectionConns(){}public VnsRsAbsConnectionConns(ManagedObject pMo){SetParentManagedObject(pMo);pMo.AddManagedObject(this);}public VnsRsAbsConnectionConns(ManagedObject pMo,string tDn){SetParentManagedObject(pMo);pMo.AddManagedObject(this);this.tDn=tDn;}public override void MarkDirty(){this.dirtyMask0=FLD_MASK0;}protected internal string ChildAction {get{return childAction;}}public string ForceResolve {get{return forceResolve;}}public string LcOwn {get{return lcOwn;}}public string ModTs {get{return modTs;}}public string MonPolDn {get{return monPolDn;}}public string RType {get{return rType;}}public string State {get{return state;}}public string StateQual {get{return stateQual;}}public string TCl {get{return tCl;}}public string TDn {get{return tDn;}set{dirtyMask0|=FLD_MASK0_TDN;tDn=value;}}public string TType {get{return tType;}}public ushort Uid {get{return uid;}}public static string[] AccessPrivilege = new string[] {
            "admin",
            "nw-svc-policy"
        };
/// <summary>
/// Dn and Rn metadata live here although the fields are not declared in this class; only these two,
/// MonPolDn and TDn pass 0 and 256 where the others pass null.
/// </summary>
public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// No setter exists, so forceResolve never marks the object dirty and is emitted only by a full
/// write.
/// </summary>
public static readonly AciPropertyMeta ForceResolveMeta=new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","false","no","true","yes"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// An empty rn with a set dn is replaced, on write and on load, by the part of dn after its last
/// slash outside brackets. For example, "x/y/rsabsConnectionConns-[p/q]" gives
/// "rsabsConnectionConns-[p/q]".
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// The pattern shapes a timestamp: year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes,
/// seconds, an optional three-digit fraction and an optional offset that begins with a plus sign.
/// "never" is listed beside the pattern.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue","never"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// monPolDn is copied verbatim from the attribute and comes back out only under WriteXmlOption.All.
/// </summary>
public static readonly AciPropertyMeta MonPolDnMeta=new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// rType is held as text; the listed words are not enforced by LoadFromXml.
/// </summary>
public static readonly AciPropertyMeta RTypeMeta=new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","local","mo","service"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// Rn is ReadOnly here, yet WriteXml still writes rn in any write that is not change-only, or when
/// bit 1 is set.
/// </summary>
public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// state is only loaded and echoed; no code in this class changes it.
/// </summary>
public static readonly AciPropertyMeta StateMeta=new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","formed","invalid-target","missing-target","unformed"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// stateQual is handled exactly like state: read from XML, emitted in full writes.
/// </summary>
public static readonly AciPropertyMeta StateQualMeta=new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"default-target","defaultValue","mismatch-target","none"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// Status is ReadWrite, and its pattern allows up to three comma-separated words, for example
/// "modified,deleted". status is written unless the write is change-only and bit 2 is clear.
/// </summary>
public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// This list names several target classes, unlike the single class in the sibling relation; tCl is
/// still stored as raw text.
/// </summary>
public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","unspecified","vnsAConn","vnsAbsFuncConn","vnsAbsTermConn","vnsFuncConnInst","vnsTermConnInst"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// Naming means tDn forms the rn. With tDn "uni/x", MakeRn gives "rsabsConnectionConns-[uni/x]",
/// and a null tDn gives "rsabsConnectionConns-[]".
/// </summary>
public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// tType is read-only and reaches the output only in a full write.
/// </summary>
public static readonly AciPropertyMeta TTypeMeta=new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"all","defaultValue","mo","name"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// XmlConvert.ToUInt16 rejects anything outside 0 to 65535 or that is not a number. The catch then
/// keeps the text as extra "Uid", and WriteXml writes that text as "uid" instead of the field,
/// whose value is then left unchanged by the failed parse.
/// </summary>
public static readonly AciPropertyMeta UidMeta=new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// Meta's rn template "rsabsConnectionConns-{[TDn]}" matches MakeRn. In a change-only write, an
/// object for which IsDirty() is false writes nothing, and the others write only the attributes
/// whose bits are set. LoadFromXml checks IsEmptyElement before visiting the attributes, since that
/// check is false on an attribute node, and returns early for an empty element. An unknown
/// attribute becomes an extra with its first letter upper-cased, and a duplicate overwrites the
/// earlier value through the catch. Child elements are created by name through ClassFactory, added
/// to child, and loaded with the same handle. MakePDn returns the text "None".
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsAbsConnectionConns", "vnsRsAbsConnectionConns", "rsabsConnectionConns-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
"FaultCounts","FaultInst","HealthInst"}, new string[] {
"admin",
"nw-svc-policy"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});public void AddChild(ManagedObject mo){this.child.Add(mo);}public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){WriteXml(w, "vnsRsAbsConnectionConns", option);}public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){if ((option == WriteXmlOption.Dirty) && !IsDirty()) {return;} w.WriteStartElement(localName);if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<0))))     {w.WriteAttributeString("dn", dn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("forceResolve", forceResolve);}if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);}if(option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", monPolDn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("rType", rType);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<1))))     {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("state", state);}if(option == WriteXmlOption.All) {w.WriteAttributeString("stateQual", stateQual);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<2))))     {w.WriteAttributeString("status", status);}if(option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TDN))){w.WriteAttributeString("tDn", tDn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("tType", tType);}if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {w.WriteAttributeString("uid", XmlConvert.ToString(uid));}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<3))))     {foreach (string key in xtraProperty.Keys)     {w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);}}childWriteXml(w, option);w.WriteEndElement();}public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){bool isEmptyElement = r.IsEmptyElement;SetHandle(Acihandle);while(r.MoveToNextAttribute()){try{switch(r.Name){case "childAction": this.childAction = r.Value; break;case "dn": this.dn = r.Value; break;case "forceResolve": this.forceResolve = r.Value; break;case "lcOwn": this.lcOwn = r.Value; break;case "modTs": this.modTs = r.Value; break;case "monPolDn": this.monPolDn = r.Value; break;case "rType": this.rType = r.Value; break;case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;case "state": this.state = r.Value; break;case "stateQual": this.stateQual = r.Value; break;case "status": this.status = r.Value; break;case "tCl": this.tCl = r.Value; break;case "tDn": this.tDn = r.Value; break;case "tType": this.tType = r.Value; break;case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;}}catch (Exception ex){ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}if (isEmptyElement) return;while (r.Read()){if (r.NodeType == XmlNodeType.EndElement) break;if (r.NodeType != XmlNodeType.Element) continue;AciBase ba = ClassFactory.CreateObject(r.Name);child.Add(ba);ba.LoadFromXml(r, Acihandle);}}public override string MakeRn()                                   {return string.Format("rsabsConnectionConns-[{0}]",tDn);}public string MakePDn()                                   {return string.Format("None");}}}
