/*
 * Models one read-only equipment record that is loaded from XML and written back as XML. The
 * static metadata lists each attribute's XML name, CLR type, access mode, allowed pattern and
 * allowed values, and the class-level Meta gathers them together with the permitted child class
 * names. LoadFromXml copies the element's attributes into private fields and stores unknown or
 * unparsable ones in the inherited xtraProperty map. It then builds each nested element through
 * ClassFactory and hands it the same reader. WriteXml walks the same attributes in the reverse
 * direction, then writes the children. Inherited dn, rn, status, child and the dirty mask are
 * shared with ManagedObject.
 */
using System;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Xml;
using System.Collections.Generic;
using RSYS = System.Security.Cryptography;

namespace Calranex.Aci {
public class EqptLC: ManagedObject {
 /// <summary>
 /// The same three role names are passed to Meta as its privilege list; this array is public and
 /// not readonly, so changing it does not affect Meta.
 /// </summary>
 public static string[] AccessPrivilege={"access-equipment","admin","fabric-equipment"};
 /// <summary>
 /// Pattern accepts up to 128 characters drawn from letters, digits, space and the listed
 /// punctuation, so "slot 1 card" fits the class but a character such as "&lt;" does not.
 /// </summary>
 public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
  "descr",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadWrite,
  null,
  null,
  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
  "dn",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  256,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer",
  "hwVer",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  512,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
  "id",
  typeof(uint),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB",
  "macB",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  512,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL",
  "macL",
  typeof(ushort),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 /// <summary>
 /// Timestamp pattern traced on "2015-03-01T12:30:45.123+05:30": year 2015, month 03, day 01, hour
 /// 12 (00-23), minutes 30, seconds 45, optional ".123" milliseconds, optional "+05:30" offset;
 /// only a "+" offset is written into the pattern.
 /// </summary>
 public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm",
  "mfgTm",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
  new string[]{ "defaultValue", "not-applicable", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
  "modTs",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
  new string[]{ "defaultValue", "never", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model",
  "model",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  512,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
  "monPolDn",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  256,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 /// <summary>
 /// Unlike the other properties, the range here is "0-256" although the CLR type is string.
 /// </summary>
 public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta("NumP",
  "numP",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{ "defaultValue", },
  new string[]{"0-256"}
 );
 public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
  "operSt",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{ "absent", "defaultValue", "dnld", "err-pwr-down", "fail", "ha-seq-fail", "init", "inserted", "mismatch", "offline", "online", "present", "pwr-down", "pwr-up", "reg-failure", "removed", "srg-fail", "testing", "unknown", "upg", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta("PwrSt",
  "pwrSt",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{ "defaultValue", "deny", "multi-boot-fail", "off", "on", "unknown", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt",
  "rdSt",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{ "active", "defaultValue", "standby", "unknown", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev",
  "rev",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  512,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
  "rn",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  256,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser",
  "ser",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 /// <summary>
 /// Status and Descr are the only ReadWrite properties in this class; the pattern allows a
 /// comma-separated list of up to three of created, modified and deleted, such as
 /// "created,modified".
 /// </summary>
 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
  "status",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadWrite,
  null,
  null,
  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta("SwCId",
  "swCId",
  typeof(uint),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type",
  "type",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  null,
  new string[]{ "defaultValue", "extchcard", "fabriccard", "fan-tray", "linecard", "power-supply", "supervisor", "sysctrlcard", "unknown", },
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs",
  "upTs",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  null,
  null,
  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
  new string[]{},
  new string[]{"0-4294967295"}
 );
 public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor",
  "vendor",
  typeof(string),
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly,
  0,
  512,
  null,
  new string[]{},
  new string[]{"0-4294967295"}
 );
 /// <summary>
 /// Class metadata: name, XML element name "eqptLC" (the same name WriteXml uses), the "lc" string,
 /// OutputOnly access, the class names allowed as children, the privilege list and all 22 property
 /// metas above; childAction has no entry here even though it is read and written.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("EqptLC",
  "eqptLC",
  "lc",
  _VersionMeta.Version102j,
  AciMoMeta.AccessType.OutputOnly,
  new string[]{ "EqptAsic", "EqptCPU", "EqptDimm", "EqptEjec", "EqptEobcP", "EqptExtChFP", "EqptExtChHP", "EqptFabP", "EqptFlash", "EqptFpga", "EqptFruPower15min", "EqptFruPower1d", "EqptFruPower1h", "EqptFruPower1mo", "EqptFruPower1qtr", "EqptFruPower1w", "EqptFruPower1year", "EqptFruPower5min", "EqptFruPowerHist15min", "EqptFruPowerHist1d", "EqptFruPowerHist1h", "EqptFruPowerHist1mo", "EqptFruPowerHist1qtr", "EqptFruPowerHist1w", "EqptFruPowerHist1year", "EqptFruPowerHist5min", "EqptIndLed", "EqptLeafP", "EqptLocLed", "EqptObfl", "EqptRsMonPolModulePolCons", "EqptRtLcOdDiag", "EqptSensor", "EqptSpromLc", "FaultCounts", "FaultInst", "FirmwareCardRunning", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst", },
  new string[]{ "access-equipment", "admin", "fabric-equipment", },
  new AciPropertyMeta[]{
		DescrMeta,
		DnMeta,
		HwVerMeta,
		IdMeta,
		MacBMeta,
		MacLMeta,
		MfgTmMeta,
		ModTsMeta,
		ModelMeta,
		MonPolDnMeta,
		NumPMeta,
		OperStMeta,
		PwrStMeta,
		RdStMeta,
		RevMeta,
		RnMeta,
		SerMeta,
		StatusMeta,
		SwCIdMeta,
		TypeMeta,
		UpTsMeta,
		VendorMeta,
  }
);
 /// <summary>
 /// Fields below have only getters; LoadFromXml is the only code here that assigns them, so they
 /// hold whatever the last load read.
 /// </summary>
 private string childAction;
 protected internal string ChildAction {
  get {
    return this.childAction;
  }
 }
 private string descr;
 public string Descr {
  get {
    return this.descr;
  }
 }
 private string hwVer;
 public string HwVer {
  get {
    return this.hwVer;
  }
 }
 private uint id;
 public uint Id {
  get {
    return this.id;
  }
 }
 private string macB;
 public string MacB {
  get {
    return this.macB;
  }
 }
 private ushort macL;
 public ushort MacL {
  get {
    return this.macL;
  }
 }
 private string mfgTm;
 public string MfgTm {
  get {
    return this.mfgTm;
  }
 }
 private string modTs;
 public string ModTs {
  get {
    return this.modTs;
  }
 }
 private string model;
 public string Model {
  get {
    return this.model;
  }
 }
 private string monPolDn;
 public string MonPolDn {
  get {
    return this.monPolDn;
  }
 }
 private string numP;
 public string NumP {
  get {
    return this.numP;
  }
 }
 private string operSt;
 public string OperSt {
  get {
    return this.operSt;
  }
 }
 private string pwrSt;
 public string PwrSt {
  get {
    return this.pwrSt;
  }
 }
 private string rdSt;
 public string RdSt {
  get {
    return this.rdSt;
  }
 }
 private string rev;
 public string Rev {
  get {
    return this.rev;
  }
 }
 private string ser;
 public string Ser {
  get {
    return this.ser;
  }
 }
 private uint swCId;
 public uint SwCId {
  get {
    return this.swCId;
  }
 }
 private string type;
 public string Type {
  get {
    return this.type;
  }
 }
 private string upTs;
 public string UpTs {
  get {
    return this.upTs;
  }
 }
 private string vendor;
 public string Vendor {
  get {
    return this.vendor;
  }
 }
 public EqptLC() {
 }
 /// <summary>
 /// Links both ways: this object records pMo as its parent and pMo's collection gains this object.
 /// </summary>
 public EqptLC(ManagedObject pMo) {
  this.SetParentManagedObject(pMo);
  pMo.AddManagedObject(this);
 }
 /// <summary>
 /// The explicit cast throws InvalidCastException when mo is not an AciBase.
 /// </summary>
 public void AddChild(ManagedObject mo) {
  this.child.Add((AciBase)mo);
 }
 public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
  this.WriteXml( w,"eqptLC",option);
 }
 /// <summary>
 /// Under Dirty an object that is not dirty writes nothing at all, not even its children. Any
 /// option other than All writes the element with no attributes, followed by whatever childWriteXml
 /// produces.
 /// </summary>
 public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
  if(option==WriteXmlOption.Dirty && !this.IsDirty()) {
   return;
  }
  w.WriteStartElement(localName);
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("childAction",this.childAction);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("descr",this.descr);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("dn",this.dn);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("hwVer",this.hwVer);
  }
  if(option == WriteXmlOption.All) {
  // XmlConvert writes the number in invariant form, so "id" round-trips through
  // XmlConvert.ToUInt32 in LoadFromXml.
  w.WriteAttributeString("id",XmlConvert.ToString(this.id));
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("macB",this.macB);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("macL",XmlConvert.ToString(this.macL));
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("mfgTm",this.mfgTm);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("modTs",this.modTs);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("model",this.model);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("monPolDn",this.monPolDn);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("numP",this.numP);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("operSt",this.operSt);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("pwrSt",this.pwrSt);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("rdSt",this.rdSt);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("rev",this.rev);
  }
  if(option == WriteXmlOption.All) {
  // When rn is empty but dn is set, rn is derived from dn. The regex removes everything up to the
  // last "/" that lies outside square brackets, using a balancing group to track bracket depth.
  // For example, "topology/pod-1/node-101/sys/ch/lcslot-1/lc" gives "lc", and "a/b-[x/y]/c" gives
  // "c", because the "/" inside the brackets is skipped.
  w.WriteAttributeString("rn",(string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("ser",this.ser);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("status",this.status);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("swCId",XmlConvert.ToString(this.swCId));
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("type",this.type);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("upTs",this.upTs);
  }
  if(option == WriteXmlOption.All) {
  w.WriteAttributeString("vendor",this.vendor);
  }
  this.childWriteXml(w,option);
  w.WriteEndElement();
 }
 /// <summary>
 /// MarkDirty assigns this constant to dirtyMask0 whole.
 /// </summary>
 private const uint FLD_MASK0 = 0xFu;
 private static Dictionary<string,int> propertyIndex;
 public override void MarkDirty() {
    this.dirtyMask0 = FLD_MASK0;
 }
 /// <summary>
 /// Expects the reader positioned on this object's start element. IsEmptyElement is captured first
 /// because moving through attributes changes what the reader reports.
 /// </summary>
 public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
  bool empty = r.IsEmptyElement;
  this.SetHandle(Acihandle);
  while(r.MoveToNextAttribute()) {
   // A FormatException or OverflowException from XmlConvert, such as macL="70000" overflowing
   // ushort, jumps to the catch. The field keeps its earlier value, and the raw text is stored in
   // xtraProperty instead.
   try{ switch(r.Name) {
			case "childAction" :
				this.childAction = r.Value;
				break;
			case "descr" :
				this.descr = r.Value;
				break;
			case "dn" :
				this.dn = r.Value;
				break;
			case "hwVer" :
				this.hwVer = r.Value;
				break;
			case "id" :
				this.id = XmlConvert.ToUInt32(r.Value);
				break;
			case "macB" :
				this.macB = r.Value;
				break;
			case "macL" :
				this.macL = XmlConvert.ToUInt16(r.Value);
				break;
			case "mfgTm" :
				this.mfgTm = r.Value;
				break;
			case "modTs" :
				this.modTs = r.Value;
				break;
			case "model" :
				this.model = r.Value;
				break;
			case "monPolDn" :
				this.monPolDn = r.Value;
				break;
			case "numP" :
				this.numP = r.Value;
				break;
			case "operSt" :
				this.operSt = r.Value;
				break;
			case "pwrSt" :
				this.pwrSt = r.Value;
				break;
			case "rdSt" :
				this.rdSt = r.Value;
				break;
			case "rev" :
				this.rev = r.Value;
				break;
			case "rn" :
				// The dn fallback only works if "dn" was read before "rn" in attribute order. If
				// rn comes first, dn is still null, so the empty r.Value is kept.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
				break;
			case "ser" :
				this.ser = r.Value;
				break;
			case "status" :
				this.status = r.Value;
				break;
			case "swCId" :
				this.swCId = XmlConvert.ToUInt32(r.Value);
				break;
			case "type" :
				this.type = r.Value;
				break;
			case "upTs" :
				this.upTs = r.Value;
				break;
			case "vendor" :
				this.vendor = r.Value;
				break;
        default:
          // Unknown attributes are kept under the name returned by Utils.FirstCharUpper, so they
          // survive a load even though this class has no field for them.
          this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
     
   } }
   catch{
    // The indexer overwrites any existing entry under the same key, so a failed parse still
    // records the value.
    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
   }
  }
  // A self-closing element has no end tag; reading on would consume the parent's or a sibling's
  // nodes, so the load stops after the attributes.
  if(empty) {
   return;
  }
  // Text, comments and whitespace are skipped. The first EndElement reached at this level is this
  // element's closing tag and ends the load.
  while(r.Read()) {
   if(r.NodeType == XmlNodeType.EndElement) {
    return;
   }
   if(r.NodeType != XmlNodeType.Element) {
    continue;
   }
  // The element name selects the class to instantiate. The child is added before loading and is
  // given the same reader and handle, so it reads its own attributes and content from the current
  // position. This loop then continues from wherever the child left the reader.
  AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
    {
    this.child.Add(child); 
    child.LoadFromXml(r , Acihandle);
  }
  }
 }
 public string MakePDn() {
   return string.Format("None");
 }
}
}
