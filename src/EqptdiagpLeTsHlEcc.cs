/*
 * Holds one named object in a managed-object tree, with scheduling, bitmap and ownership settings
 * kept as strings plus a numeric uid, and moves it to and from XML. Each writable property checks
 * a new value against an anchored pattern before storing it, then sets its own bit in dirtyMask0
 * so that WriteXml with the Dirty option can emit only the changed attributes. LoadFromXml fills
 * fields straight from attributes without validation or dirty bits. It routes unknown or
 * unparsable attributes into xtraProperty and builds child objects through ClassFactory. The
 * static meta objects describe the same properties with their patterns, allowed values and access
 * types.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci {

public class EqptdiagpLeTsHlEcc : ManagedObject {
  public EqptdiagpLeTsHlEcc() {
  }
  /// <summary>
  /// Links both ways: records pMo as the parent and appends this object to pMo's children. A null
  /// pMo cannot work, because AddManagedObject is called on it.
  /// </summary>
  public EqptdiagpLeTsHlEcc(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this); 
  }

  /// <summary>
  /// Marks every attribute as changed, so a following Dirty write emits all fields, including dn,
  /// rn, status and the extra properties.
  /// </summary>
  public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
  }

  // Local field variables.
  private string actnFailBm;
  private string adminSt;
  private string childAction;
  private string descr;
  private string diagsBm;
  private string freq;
  private string fullBm;
  private string lcOwn;
  private string modTs;
  private string name;
  private string ownerKey;
  private string ownerTag;
  private ushort uid;

  /// <summary>
  /// Has no setter; in this class the value comes only from the actnFailBm attribute in
  /// LoadFromXml.
  /// </summary>
  public string ActnFailBm {
    get { return actnFailBm; }
  }
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
  public string AdminSt {
    get {
      return adminSt;
    }
    set {
      // ValidateProperty throws ValidationException unless the value is exactly one of the four
      // listed words. Because it runs first, a rejected value leaves both the field and its dirty
      // bit unchanged. A null or empty value passes, as RegularExpressionAttribute treats those as
      // valid.
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminSt" });
      dirtyMask0 |= FLD_MASK0_ADMINST;
      adminSt = value;
    }
  }

  protected internal string ChildAction {
    get { return childAction; }
  }
  /// <summary>
  /// Allows up to 128 characters from the listed set; characters outside it, such as a double
  /// quote, apostrophe or square bracket, make the setter throw.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
  public string Descr {
    get {
      return descr;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
      dirtyMask0 |= FLD_MASK0_DESCR;
      descr = value;
    }
  }
  /// <summary>
  /// Accepts up to three comma-separated tokens from defaultValue, none and peripherals. For
  /// example "none,peripherals" and "none," pass, while four tokens or any other word throw.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
  public string DiagsBm {
    get {
      return diagsBm;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DiagsBm" });
      dirtyMask0 |= FLD_MASK0_DIAGSBM;
      diagsBm = value;
    }
  }
  /// <summary>
  /// Accepts either one of the named intervals or a duration written as days:hh:mm:ss with a dot
  /// and milliseconds, e.g. "2:05:30:00.000". Hours run 00–23 and minutes and seconds 00–59, so
  /// "0:24:00:00.000" is rejected.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
  public string Freq {
    get {
      return freq;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Freq" });
      dirtyMask0 |= FLD_MASK0_FREQ;
      freq = value;
    }
  }
  /// <summary>
  /// Uses the same token pattern as DiagsBm but its own dirty bit, 256.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
  public string FullBm {
    get {
      return fullBm;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "FullBm" });
      dirtyMask0 |= FLD_MASK0_FULLBM;
      fullBm = value;
    }
  }

  public string LcOwn {
    get { return lcOwn; }
  }

  public string ModTs {
    get { return modTs; }
  }
  /// <summary>
  /// Name also forms the relative name in MakeRn, so only 1 to 64 letters, digits, '-', '.', ':'
  /// and '_' are allowed. A slash, which the rn derivation treats as a separator, is excluded; null
  /// and empty still pass the attribute check.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
  public string Name {
    get {
      return name;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
      dirtyMask0 |= FLD_MASK0_NAME;
      name = value;
    }
  }
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
  public string OwnerKey {
    get {
      return ownerKey;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
      dirtyMask0 |= FLD_MASK0_OWNERKEY;
      ownerKey = value;
    }
  }
  /// <summary>
  /// Uses the same character set as OwnerKey but is capped at 64 characters.
  /// </summary>
  [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
  public string OwnerTag {
    get {
      return ownerTag;
    }
    set {
      Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
      dirtyMask0 |= FLD_MASK0_OWNERTAG;
      ownerTag = value;
    }
  }

  /// <summary>
  /// Filled only from the uid attribute. When that text fails to parse, the field keeps its earlier
  /// value and the raw text is stored in xtraProperty under Uid instead.
  /// </summary>
  public ushort Uid {
    get { return uid; }
  }

  /// <summary>
  /// Appends with no null or duplicate check and, unlike the parent-taking constructor, does not
  /// record this object as the child's parent.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add(mo);
  }

  /// <summary>
  /// Uses eqptdiagpLeTsHlEcc as the element name; the other overload lets a caller choose the name.
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "eqptdiagpLeTsHlEcc", option);
  }
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // With the Dirty option, an object that IsDirty reports as clean writes nothing, not even its
    // children, because this return comes before childWriteXml.
    if ((option == WriteXmlOption.Dirty) && !IsDirty()) return; 
    w.WriteStartElement(localName);
    // Read-only attributes are written only for All. Writable ones are written for any option
    // except Dirty, and for Dirty only when their bit in dirtyMask0 is set.
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("actnFailBm", actnFailBm);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
      w.WriteAttributeString("adminSt", adminSt);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
      w.WriteAttributeString("descr", descr);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) {
      w.WriteAttributeString("diagsBm", diagsBm);
    }
    // Bits 1, 2, 4 and 8 stand for dn, rn, status and the extra properties. They lie inside
    // FLD_MASK0, so MarkDirty sets them, but no setter in this class does.
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
      w.WriteAttributeString("dn", dn);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FREQ) != 0)) {
      w.WriteAttributeString("freq", freq);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0)) {
      w.WriteAttributeString("fullBm", fullBm);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("modTs", modTs);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
      w.WriteAttributeString("name", name);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
      w.WriteAttributeString("ownerKey", ownerKey);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
      w.WriteAttributeString("ownerTag", ownerTag);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
      // When rn is empty and dn is not, rn is taken from dn by deleting the longest prefix that
      // ends in '/' with balanced square brackets. For example "top/mid/x" gives "x", while
      // "a/b-[c/d]" gives "b-[c/d]", because a slash inside brackets cannot end the prefix.
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
      w.WriteAttributeString("status", status);
    }
    // Skipped when xtraProperty holds a Uid entry, which LoadFromXml creates when the uid text
    // fails to parse; the loop below writes that entry instead of the field.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
      w.WriteAttributeString("uid", XmlConvert.ToString(uid));
    }

    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)){
      // LoadFromXml stores keys with an upper-case first letter; they are turned back to lower
      // case here to form attribute names.
      foreach(string ns in xtraProperty.Keys) {
        w.WriteAttributeString(Utils.FirstCharLower(ns), xtraProperty[ns]);
      }
    }

    //  Children and closing tag.
    childWriteXml(w, option);

    w.WriteEndElement();
  }
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

    // Captured before moving through attributes, since IsEmptyElement describes the element node,
    // and a self-closing element has no children or end tag to read.
    var empty = r.IsEmptyElement;
    SetHandle(Acihandle);
    // Fields are assigned directly, bypassing the setters, so no pattern check runs and no dirty
    // bits are set.
    while (r.MoveToNextAttribute()) {
      try {
      switch (r.Name) {
      case "actnFailBm":
        actnFailBm = r.Value;
        break;
      case "adminSt":
        adminSt = r.Value;
        break;
      case "childAction":
        childAction = r.Value;
        break;
      case "descr":
        descr = r.Value;
        break;
      case "diagsBm":
        diagsBm = r.Value;
        break;
      case "dn":
        dn = r.Value;
        break;
      case "freq":
        freq = r.Value;
        break;
      case "fullBm":
        fullBm = r.Value;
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
        // dn is used only if its attribute came earlier. When an empty rn comes before dn, dn is
        // still null here and rn stays empty.
        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        break;
      case "status":
        status = r.Value;
        break;
      case "uid":
        // XmlConvert.ToUInt16 throws on non-numeric text or text outside 0–65535, such as "70000".
        // The catch below then keeps the text as an extra property.
        uid = XmlConvert.ToUInt16(r.Value);
        break;
      default:
        // Add throws on a repeated key, and the catch turns that into an overwrite, so the last
        // duplicate attribute wins.
        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
        break;
      }
      } catch (Exception) {
        // Any failure in a case stores the raw value under the upper-cased name, so the attribute
        // is kept and loading goes on.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }; // try
    }

    if (empty) return;
    //  Load child objects.
    while (r.Read()) {
      // The first end tag seen here belongs to this element, because each child's LoadFromXml
      // consumes its own subtree. Text, comments and whitespace are skipped by the next check.
      if (r.NodeType == XmlNodeType.EndElement) {
        return; 
      }
      if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The element name picks the class to create. The child joins the list before it loads, so
      // it stays there even if its load throws.
      AciBase obj = ClassFactory.CreateObject(r.Name);
      child.Add(obj);
      obj.LoadFromXml(r, Acihandle);
    }
  }

  public override string MakeRn() {
    // Matches the leHlEccDiags-{name} pattern in Meta: name "d1" gives "leHlEccDiags-d1", and a
    // null name gives "leHlEccDiags-".
    return string.Format("leHlEccDiags-{0}", name);
  }
  /// <summary>
  /// Holds the same privilege names that are passed to Meta below.
  /// </summary>
  public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","access-equipment","access-protocol-ops","admin","ops"};
  public string MakePDn() {
    // Returns the fixed text None instead of building a DN from a parent.
    return string.Format("None");
  }

  /// <summary>
  /// Each meta pairs a property name with its attribute name, type, access type, pattern and
  /// allowed named values. These patterns lack the ^ and $ anchors used on the setters.
  /// </summary>
  public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
  /// <summary>
  /// Marked as the naming property, matching MakeRn's use of name.
  /// </summary>
  public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
  public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 

  /// <summary>
  /// Lists all fifteen property metas, including dn, rn and status, which are not declared in this
  /// class.
  /// </summary>
  public static readonly AciMoMeta Meta = 
    new AciMoMeta("EqptdiagpLeTsHlEcc", "eqptdiagpLeTsHlEcc", "leHlEccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate"}, new string[]{"access-connectivity-l1","access-equipment","access-protocol-ops","admin","ops"}, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }); 

  // Local field mask variables.
  private const uint FLD_MASK0_ADMINST = 16;
  private const uint FLD_MASK0_DESCR = 32;
  private const uint FLD_MASK0_DIAGSBM = 64;
  private const uint FLD_MASK0_FREQ = 128;
  private const uint FLD_MASK0_FULLBM = 256;
  private const uint FLD_MASK0_NAME = 512;
  private const uint FLD_MASK0_OWNERKEY = 1024;
  private const uint FLD_MASK0_OWNERTAG = 2048;
  /// <summary>
  /// 4095 is the OR of bits 1 through 2048, covering the four low bits WriteXml uses for dn, rn,
  /// status and extra properties plus the eight field bits above.
  /// </summary>
  private const uint FLD_MASK0 = 4095;

  // Dictionary.
  private static Dictionary<string, int> propertyIndex;
}
}
