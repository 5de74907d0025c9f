/*
 * Models an SNMP trap destination as a managed object whose host and port form its relative name,
 * and moves it to and from XML. Static metadata records each property's access kind, length
 * bounds, pattern and allowed keywords. The writable properties check their input through
 * data-annotation attributes and then set a bit in the shared dirtyMask0. WriteXml reads that mask
 * to decide which attributes to emit. LoadFromXml fills the fields straight from attributes,
 * bypassing validation and the mask, then loads each child element recursively through
 * ClassFactory.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations; // For Validation

namespace Calranex.Aci {
 /// <summary>
 /// SNMP Trap Destination
 /// A target destination for SNMP notifications.
 /// </summary>
 public class SnmpTrapDest : ManagedObject {
  /// <summary>
  /// Backing fields. The read-only ones (childAction, epgDn, lcOwn, modTs, monPolDn, uid, vrfName)
  /// have no setter here and are filled only by LoadFromXml.
  /// </summary>
  private string childAction ;
  private string descr ;
  private string epgDn ;
  private string host ;
  private string lcOwn ;
  private string modTs ;
  private string monPolDn ;
  private string name ;
  private string notifT ;
  private string port ;
  private string secName ;
  private ushort uid ;
  private string v3SecLvl ;
  private string ver ;
  private string vrfName ;

  public static string[] AccessPrivilege = new string[] { "admin" };

  /// <summary>
  /// Field bits start at 4 because WriteXml uses bits 0 to 3 for dn, rn, status and the extra
  /// properties. FLD_MASK0 is (1 &lt;&lt; 12) - 1 = 4095, which sets bits 0 through 11 and so
  /// covers those four bits and all eight field bits declared here.
  /// </summary>
  private const UInt32 FLD_MASK0_DESCR = (1 << 4 );
  private const UInt32 FLD_MASK0_HOST = (1 << 5 );
  private const UInt32 FLD_MASK0_NAME = (1 << 6 );
  private const UInt32 FLD_MASK0_NOTIFT = (1 << 7 );
  private const UInt32 FLD_MASK0_PORT = (1 << 8 );
  private const UInt32 FLD_MASK0_SECNAME = (1 << 9 );
  private const UInt32 FLD_MASK0_V3SECLVL = (1 << 10 );
  private const UInt32 FLD_MASK0_VER = (1 << 11 );
  private const UInt32 FLD_MASK0 = (1 << 12 ) - 1;

  private static Dictionary<string, int> propertyIndex;

  /// <summary>
  /// Each property meta gives the C# and XML names, type, access kind, optional length bounds,
  /// pattern, allowed keywords and numeric range. The setters' annotation attributes carry the same
  /// rules; for example, this pattern becomes the anchored regex on Descr.
  /// </summary>
  public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
 new string[] { "0-4294967295"});

  /// <summary>
  /// Host and Port are marked Naming because they are substituted into the relative-name template
  /// trapdest-{host}-port-{port}. Port's range is 1-65535, while every other property uses
  /// 0-4294967295.
  /// </summary>
  public static readonly AciPropertyMeta HostMeta = new AciPropertyMeta("Host", "host", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 255, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta NotifTMeta = new AciPropertyMeta("NotifT", "notifT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","traps"}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, 
 new string[] { "1-65535"});

  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta SecNameMeta = new AciPropertyMeta("SecName", "secName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 32, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta V3SecLvlMeta = new AciPropertyMeta("V3SecLvl", "v3SecLvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auth","defaultValue","noauth","priv"}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","v1","v2c","v3"}, 
 new string[] { "0-4294967295"});

  public static readonly AciPropertyMeta VrfNameMeta = new AciPropertyMeta("VrfName", "vrfName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, 
 new string[] { "0-4294967295"});

  /// <summary>
  /// Class metadata: the XML tag, the relative-name template, the class names allowed as children,
  /// the required privilege and the full property list in alphabetical order.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("SnmpTrapDest", "snmpTrapDest", "trapdest-{host}-port-{port}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "FileRsARemoteHostToEpg", "FileRsARemoteHostToEpp", "HealthInst"}, new string[]{"admin"},
 new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, HostMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NotifTMeta, PortMeta, RnMeta, SecNameMeta, StatusMeta, UidMeta, V3SecLvlMeta, VerMeta, VrfNameMeta });

  public SnmpTrapDest() {
  }

  /// <summary>
  /// Links the two objects both ways: it records the parent on this object, then adds this object
  /// to the parent's child collection.
  /// </summary>
  public SnmpTrapDest(ManagedObject parentMoOrDn) {
   SetParentManagedObject(parentMoOrDn);
   parentMoOrDn.AddManagedObject(this);
  }

  /// <summary>
  /// Sets every bit in FLD_MASK0. The next dirty-only write then emits dn, rn, status, the extra
  /// properties and all eight writable fields, not only the ones changed through setters.
  /// </summary>
  public override void MarkDirty() {
   dirtyMask0 = FLD_MASK0;
  }

  protected internal string ChildAction {
   get {
    return this.childAction;
   }
  }
  [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
  public string Descr {
   get {
    return this.descr;
   }
   set {
    // The validator runs before the dirty bit and the assignment. A value that fails the attribute
    // throws a ValidationException and leaves both the field and dirtyMask0 unchanged. Null passes
    // the regex and length attributes, so assigning null is accepted and marks the field dirty.
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
    dirtyMask0 |= FLD_MASK0_DESCR;
    this.descr = value;
   }
  }
  public string EpgDn {
   get {
    return this.epgDn;
   }
  }
  /// <summary>
  /// Any non-null Host must be 1 to 255 characters long, so an empty string is rejected by the
  /// minimum length.
  /// </summary>
  [StringLength(255, MinimumLength = 1)]
  public string Host {
   get {
    return this.host;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Host" });
    dirtyMask0 |= FLD_MASK0_HOST;
    this.host = value;
   }
  }
  public string LcOwn {
   get {
    return this.lcOwn;
   }
  }
  public string ModTs {
   get {
    return this.modTs;
   }
  }
  public string MonPolDn {
   get {
    return this.monPolDn;
   }
  }
  [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
  public string Name {
   get {
    return this.name;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
    dirtyMask0 |= FLD_MASK0_NAME;
    this.name = value;
   }
  }
  [RegularExpression(@"^(defaultValue|traps)$")]
  public string NotifT {
   get {
    return this.notifT;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NotifT" });
    dirtyMask0 |= FLD_MASK0_NOTIFT;
    this.notifT = value;
   }
  }
  /// <summary>
  /// Accepts decimal 1 to 65535 without leading zeros, or the keyword defaultValue. "162" matches
  /// the second alternative, while "0" and "0162" match nothing. "65536" fails because after 655
  /// the digit 3 is outside [0-2], and after 6553 the digit 6 is outside [0-5].
  /// </summary>
  [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
  public string Port {
   get {
    return this.port;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Port" });
    dirtyMask0 |= FLD_MASK0_PORT;
    this.port = value;
   }
  }
  /// <summary>
  /// Any non-null SecName must be 1 to 32 characters long.
  /// </summary>
  [StringLength(32, MinimumLength = 1)]
  public string SecName {
   get {
    return this.secName;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SecName" });
    dirtyMask0 |= FLD_MASK0_SECNAME;
    this.secName = value;
   }
  }
  public ushort Uid {
   get {
    return this.uid;
   }
  }
  /// <summary>
  /// Only the four keywords match, case-sensitively, so "Auth" is rejected.
  /// </summary>
  [RegularExpression(@"^(auth|defaultValue|noauth|priv)$")]
  public string V3SecLvl {
   get {
    return this.v3SecLvl;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "V3SecLvl" });
    dirtyMask0 |= FLD_MASK0_V3SECLVL;
    this.v3SecLvl = value;
   }
  }
  /// <summary>
  /// Case-sensitive keyword match; "V3" or "2c" throws.
  /// </summary>
  [RegularExpression(@"^(defaultValue|v1|v2c|v3)$")]
  public string Ver {
   get {
    return this.ver;
   }
   set {
    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Ver" });
    dirtyMask0 |= FLD_MASK0_VER;
    this.ver = value;
   }
  }
  public string VrfName {
   get {
    return this.vrfName;
   }
  }

  /// <summary>
  /// Appends to the inherited child collection without checking against the child classes listed in
  /// Meta.
  /// </summary>
  public void AddChild(ManagedObject mo) {
   child.Add(mo);
  }

  public override void WriteXml(XmlWriter writer, WriteXmlOption writeOption = WriteXmlOption.All) {
   WriteXml(writer, "snmpTrapDest", writeOption);
  }

  public override void WriteXml(XmlWriter writer, string tagName, WriteXmlOption writeOption = WriteXmlOption.All) {
   // Under the Dirty option, an object for which IsDirty reports false writes nothing at all, not
   // even an empty element.
   if (writeOption == WriteXmlOption.Dirty && !this.IsDirty()) {
    return;
   }
   writer.WriteStartElement(tagName);
   // There are three behaviours. All writes every attribute, including the read-only ones guarded
   // by == All. Dirty writes only the attributes whose bit is set. Any other option writes the
   // configurable attributes plus dn, rn, status and the extras, but skips the read-only ones.
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("childAction", this.childAction);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
    writer.WriteAttributeString("descr", this.descr);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (1<<0)) != 0) {
    writer.WriteAttributeString("dn", this.dn);
   }
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("epgDn", this.epgDn);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HOST) != 0) {
    writer.WriteAttributeString("host", this.host);
   }
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("lcOwn", this.lcOwn);
   }
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("modTs", this.modTs);
   }
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("monPolDn", this.monPolDn);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
    writer.WriteAttributeString("name", this.name);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NOTIFT) != 0) {
    writer.WriteAttributeString("notifT", this.notifT);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PORT) != 0) {
    writer.WriteAttributeString("port", this.port);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (1<<1)) != 0) {
    // When rn is empty but dn is set, rn is derived by removing the longest prefix of dn that ends
    // in a slash outside square brackets. The balancing group d counts open brackets, so slashes
    // inside [...] are kept. For example, dn "uni/pol-a/trapdest-[x/y]-port-162" yields
    // "trapdest-[x/y]-port-162".
    writer.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SECNAME) != 0) {
    writer.WriteAttributeString("secName", this.secName);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (1<<2)) != 0) {
    writer.WriteAttributeString("status", this.status);
   }
   // Skipped when the extras hold a "Uid" entry, which LoadFromXml creates when the uid attribute
   // cannot be parsed. The extras loop below writes that entry instead.
   if (writeOption == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
    writer.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_V3SECLVL) != 0) {
    writer.WriteAttributeString("v3SecLvl", this.v3SecLvl);
   }
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VER) != 0) {
    writer.WriteAttributeString("ver", this.ver);
   }
   if (writeOption == WriteXmlOption.All) {
    writer.WriteAttributeString("vrfName", this.vrfName);
   }
   // Extras are attributes LoadFromXml did not recognise or could not parse; all of them share
   // dirty bit 3.
   if (writeOption != WriteXmlOption.Dirty || (this.dirtyMask0 & (1<<3)) != 0) {
    foreach (string key in this.xtraProperty.Keys) {
     writer.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
    }
   }
   // Children are written before the end tag, so they nest inside this element.
   this.childWriteXml(writer, writeOption);
   writer.WriteEndElement();
  }

  /// <summary>
  /// Handle load of XML into a management object.
  /// </summary>
  public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
   // Read before moving to the attributes, because on an attribute node IsEmptyElement reports
   // false. The saved value tells whether child content follows.
   bool isEmpty = reader.IsEmptyElement;
   SetHandle(Acihandle);
   // Fields are assigned directly, so loaded values skip the setters' validation and set no dirty
   // bits. A later dirty-only write emits none of them unless MarkDirty is called or a setter
   // runs.
   while (reader.MoveToNextAttribute()) {
    try {
     switch (reader.Name) {
     case "childAction":
      this.childAction = reader.Value;
      break;

     case "descr":
      this.descr = reader.Value;
      break;

     case "dn":
      this.dn = reader.Value;
      break;

     case "epgDn":
      this.epgDn = reader.Value;
      break;

     case "host":
      this.host = reader.Value;
      break;

     case "lcOwn":
      this.lcOwn = reader.Value;
      break;

     case "modTs":
      this.modTs = reader.Value;
      break;

     case "monPolDn":
      this.monPolDn = reader.Value;
      break;

     case "name":
      this.name = reader.Value;
      break;

     case "notifT":
      this.notifT = reader.Value;
      break;

     case "port":
      this.port = reader.Value;
      break;

     case "rn":
      // The derivation sees dn only if the dn attribute came earlier in attribute order. If rn
      // arrives first with an empty value, the empty value is stored.
      this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
      break;

     case "secName":
      this.secName = reader.Value;
      break;

     case "status":
      this.status = reader.Value;
      break;

     case "uid":
      // ToUInt16 throws on text that is not an integer from 0 to 65535, such as "70000" or "abc".
      // The catch then keeps the raw text as extra property "Uid", and uid keeps its previous
      // value.
      this.uid = XmlConvert.ToUInt16(reader.Value);
      break;

     case "v3SecLvl":
      this.v3SecLvl = reader.Value;
      break;

     case "ver":
      this.ver = reader.Value;
      break;

     case "vrfName":
      this.vrfName = reader.Value;
      break;

     default:
      // Dictionary.Add throws on a key already present. The catch below then overwrites the entry,
      // so a repeated unknown attribute keeps its last value.
      this.xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
      break;
     }
    } catch (Exception) {
     // For any attribute whose handling threw, the raw string is kept so that WriteXml can write
     // it back out.
     this.xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
    }
   }
   if (isEmpty) {
    return;
   }
   // The loop stops at the first end tag it meets. It therefore relies on each child's LoadFromXml
   // having read through that child's own end tag, as this method does for itself.
   while (reader.Read()) {
    if (reader.NodeType == XmlNodeType.EndElement) {
     return;
    }
    if (reader.NodeType != XmlNodeType.Element) {
     continue;
    }
    // Text, comments and whitespace are skipped by the check above. Each element name is turned
    // into an object by ClassFactory, added to the children before loading, and given the same
    // handle.
    AciBase childMo = ClassFactory.CreateObject(reader.Name);
    this.child.Add(childMo);
    childMo.LoadFromXml(reader, Acihandle);
   }
  }

  public override string MakeRn() {
   return string.Format("trapdest-{0}-port-{1}", this.host, this.port);
  }
  /// <summary>
  /// Returns the fixed text None whatever the object's state.
  /// </summary>
  public string MakePDn() {
   return string.Format("None");
  }
 }
}
