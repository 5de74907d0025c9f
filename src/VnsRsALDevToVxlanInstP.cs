/*
 * Holds one managed object backed by XML, whose string fields mirror the element's attributes; TDn
 * is the only one that can be set from outside. Changes are tracked in dirtyMask0: the TDn setter
 * sets bit 4, and MarkDirty sets bits 0 to 4 (0x1f). WriteXml emits the element as either a full
 * write or a change-only write, and LoadFromXml fills the fields and children from a reader. The
 * static metadata describes each property and the class. The parent constructor both records the
 * parent and adds the object to that parent's list, so the link and the list stay paired.
 */
using System;using System.Text;using System.IO;using System.Text.RegularExpressions;using System.Xml;using System.Collections.Generic;using System.Linq;using System.Reflection;namespace Calranex.Aci{public class VnsRsALDevToVxlanInstP:ManagedObject{private string childAction;private string forceResolve;private string lcOwn;private string modTs;private string monPolDn;private string rType;private string state;private string stateQual;private string tCl;private string tDn;private string tType;private ushort uid;private const uint FLD_MASK0_TDN=(1<<4);private const uint FLD_MASK0=0x1f;private static Dictionary<string, int> propertyIndex;public VnsRsALDevToVxlanInstP(){}public VnsRsALDevToVxlanInstP(ManagedObject pMo){SetParentManagedObject(pMo);pMo.AddManagedObject(this);}public override void MarkDirty(){this.dirtyMask0=FLD_MASK0;}protected internal string ChildAction {get{return childAction;}}public string ForceResolve {get{return forceResolve;}}public string LcOwn {get{return lcOwn;}}public string ModTs {get{return modTs;}}public string MonPolDn {get{return monPolDn;}}public string RType {get{return rType;}}public string State {get{return state;}}public string StateQual {get{return stateQual;}}public string TCl {get{return tCl;}}public string TDn {get{return tDn;}set{dirtyMask0|=FLD_MASK0_TDN;tDn=value;}}public string TType {get{return tType;}}public ushort Uid {get{return uid;}}public static string[] AccessPrivilege = new string[] {
            "admin",
            "nw-svc-device"
        };
/// <summary>
/// Dn and Rn are described here although their fields are not declared in this class. These two,
/// plus MonPolDn and TDn, pass 0 and 256 where the other string properties pass null.
/// </summary>
public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// ReadOnly, with no setter, so it never sets a dirty bit; WriteXml emits forceResolve only when
/// the option is WriteXmlOption.All.
/// </summary>
public static readonly AciPropertyMeta ForceResolveMeta=new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","false","no","true","yes"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// Like every ReadOnly property here, lcOwn is stored from XML exactly as read and is written back
/// only in a full write.
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// The pattern has the shape of a timestamp: a four-digit year, a month of 01 to 12, a day of 00 to
/// 31, an hour of 00 to 23, optionally a three-digit fraction and an offset that may only start
/// with a plus sign; "never" sits in the list beside it.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue","never"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// LoadFromXml stores monPolDn as the raw attribute text, and only a full write emits it again.
/// </summary>
public static readonly AciPropertyMeta MonPolDnMeta=new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// rType is kept as text; LoadFromXml does not check it against the words listed here.
/// </summary>
public static readonly AciPropertyMeta RTypeMeta=new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","local","mo","service"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// With an empty rn and a set dn, rn is taken from dn after the last slash that lies outside
/// brackets. For "uni/p-[x/y]/rsALDevToVxlanInstP" that gives "rsALDevToVxlanInstP", because the
/// balancing group d makes any slash inside [..] fail the match. On load, this works only if dn
/// came earlier among the element's attributes.
/// </summary>
public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// state is only ever read from XML and echoed back in a full write.
/// </summary>
public static readonly AciPropertyMeta StateMeta=new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","formed","invalid-target","missing-target","unformed"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// stateQual is paired with state and follows the same read-only path.
/// </summary>
public static readonly AciPropertyMeta StateQualMeta=new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"default-target","defaultValue","mismatch-target","none"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// ReadWrite, and the pattern allows up to three comma-separated words from created, modified and
/// deleted, such as "created,modified". WriteXml writes status in every write that is not
/// change-only, and in a change-only write only when bit 2 is set.
/// </summary>
public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// The list names fvnsVxlanInstP; tCl itself is stored as plain text.
/// </summary>
public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"defaultValue","fvnsVxlanInstP","unspecified"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// ReadWrite, which matches the public TDn setter; FLD_MASK0_TDN (bit 4) is the bit that setter
/// sets.
/// </summary>
public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
, 0, 256, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// tType is read-only text, written only under WriteXmlOption.All.
/// </summary>
public static readonly AciPropertyMeta TTypeMeta=new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {
"all","defaultValue","mo","name"}
, new string[] {
"0-4294967295"}
);
/// <summary>
/// LoadFromXml parses uid with XmlConvert.ToUInt16, so text that is not a number from 0 to 65535
/// throws. The catch then stores it as the extra property "Uid". WriteXml skips its own uid
/// attribute in that case, and the extras loop writes the text back as "uid".
/// </summary>
public static readonly AciPropertyMeta UidMeta=new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
, null, null, null, new string[] {

}, new string[] {
"0-4294967295"}
);
/// <summary>
/// Meta pairs the class and element names with the fixed rn "rsALDevToVxlanInstP". In a change-only
/// write, nothing is written if IsDirty() is false; otherwise dn, rn, status, the extras and tDn
/// each follow bits 0, 1, 2, 3 and 4, and read-only attributes appear only under All. LoadFromXml
/// reads IsEmptyElement before moving onto the attributes, because attribute nodes report false. An
/// unknown attribute is added with its first letter upper-cased, and a repeated name is overwritten
/// through the catch. Each child element is built by ClassFactory and loaded recursively until the
/// end tag.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsALDevToVxlanInstP", "vnsRsALDevToVxlanInstP", "rsALDevToVxlanInstP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
"FaultCounts","FaultInst","HealthInst"}, new string[] {
"admin",
"nw-svc-device"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});public void AddChild(ManagedObject mo){this.child.Add(mo);}public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){WriteXml(w, "vnsRsALDevToVxlanInstP", option);}public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){if ((option == WriteXmlOption.Dirty) && !IsDirty()) {return;} w.WriteStartElement(localName);if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<0))))     {w.WriteAttributeString("dn", dn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("forceResolve", forceResolve);}if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);}if(option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", monPolDn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("rType", rType);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<1))))     {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("state", state);}if(option == WriteXmlOption.All) {w.WriteAttributeString("stateQual", stateQual);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<2))))     {w.WriteAttributeString("status", status);}if(option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TDN))){w.WriteAttributeString("tDn", tDn);}if(option == WriteXmlOption.All) {w.WriteAttributeString("tType", tType);}if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {w.WriteAttributeString("uid", XmlConvert.ToString(uid));}if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1 <<3))))     {foreach (string key in xtraProperty.Keys)     {w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);}}childWriteXml(w, option);w.WriteEndElement();}public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){bool isEmptyElement = r.IsEmptyElement;SetHandle(Acihandle);while(r.MoveToNextAttribute()){try{switch(r.Name){case "childAction": this.childAction = r.Value; break;case "dn": this.dn = r.Value; break;case "forceResolve": this.forceResolve = r.Value; break;case "lcOwn": this.lcOwn = r.Value; break;case "modTs": this.modTs = r.Value; break;case "monPolDn": this.monPolDn = r.Value; break;case "rType": this.rType = r.Value; break;case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;case "state": this.state = r.Value; break;case "stateQual": this.stateQual = r.Value; break;case "status": this.status = r.Value; break;case "tCl": this.tCl = r.Value; break;case "tDn": this.tDn = r.Value; break;case "tType": this.tType = r.Value; break;case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;}}catch (Exception ex){ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}if (isEmptyElement) return;while (r.Read()){if (r.NodeType == XmlNodeType.EndElement) break;if (r.NodeType != XmlNodeType.Element) continue;AciBase ba = ClassFactory.CreateObject(r.Name);child.Add(ba);ba.LoadFromXml(r, Acihandle);}}public string MakePDn()                                   {return string.Format("None");}}}
