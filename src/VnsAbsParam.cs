/*
 * Represents a single parameter object that can be read from XML, edited through validated setters
 * and written back as XML. Each setter first validates the incoming value against the attribute on
 * its property, then sets one bit in dirtyMask0; WriteXml checks those bits when asked for a
 * dirty-only write. LoadFromXml assigns the fields directly, so it neither validates nor marks
 * anything dirty. Attributes it does not recognise, or cannot parse, are kept in xtraProperty and
 * echoed back by WriteXml. Child elements are built through ClassFactory, loaded recursively, and
 * written after this object's own attributes.
 */
using System.Text.RegularExpressions;
using System;
using System.Xml;
using Calranex.Aci;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// A managed object whose relative name is built from its name property as "absParam-{name}", as
/// both MakeRn and the Meta template show.
/// </summary>
public class VnsAbsParam : ManagedObject {
  public VnsAbsParam() {
  }

  /// <summary>
  /// Links the new object to its parent in both directions: it records the parent, then adds itself
  /// to that parent's children.
  /// </summary>
  public VnsAbsParam(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  /// <summary>
  /// Sets every bit from 1 through 1024, including the low bits 1, 2, 4 and 8 that WriteXml uses
  /// for dn, rn, status and extra properties, so a later dirty write emits every writable
  /// attribute.
  /// </summary>
  public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
  }


  //
  // EF fields
  //
  private string cardinality;
  /// <summary>
  /// The fields without public setters are filled only by LoadFromXml and are written out only when
  /// the option is All.
  /// </summary>
  private string childAction;
  private string configIssues;
  private string configSt;
  /// <summary>
  /// Parsed with XmlConvert.ToUInt32; if the text does not parse, the raw string goes to
  /// xtraProperty under "FaultCode" and this field keeps its old value.
  /// </summary>
  private uint faultCode;
  private string faultMessage;
  private string faultSeverity;
  private string key;
  private string lcOwn;
  private string locked;
  private string mandImp;
  private string mandatory;
  private string metaItemDn;
  private string modTs;
  private string monPolDn;
  private string name;
  private string srcDn;
  /// <summary>
  /// Parsed with XmlConvert.ToUInt16, so text above 65535 fails and, like faultCode, is kept as a
  /// string in xtraProperty under "Uid".
  /// </summary>
  private ushort uid;
  private string validation;
  private string value;


  /// <summary>
  /// The masks for this class start at 16 because WriteXml tests bits 1, 2, 4 and 8 directly for
  /// dn, rn, status and extra properties.
  /// </summary>
  private const uint FLD_MASK0_CARDINALITY = 16u;
  private const uint FLD_MASK0_KEY = 32u;
  private const uint FLD_MASK0_LOCKED = 64u;
  private const uint FLD_MASK0_MANDATORY = 128u;
  private const uint FLD_MASK0_NAME = 256u;
  private const uint FLD_MASK0_VALIDATION = 512u;
  private const uint FLD_MASK0_VALUE = 1024u;
  /// <summary>
  /// 2047 is the sum of all bits 1 through 1024, which covers both the inherited low bits and the
  /// seven bits above.
  /// </summary>
  private const uint FLD_MASK0 = 2047u;



  #region "Set/Get"
  /// <summary>
  /// If ValidateProperty throws a ValidationException, the mask and the field are left unchanged,
  /// so a rejected value leaves no trace; the regex allows only the four listed words.
  /// </summary>
  [RegularExpression(@"^(1|defaultValue|n|unspecified)$")]
  public string Cardinality {
     get {
       return cardinality;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Cardinality" });
       dirtyMask0 |= FLD_MASK0_CARDINALITY;
       cardinality = value;
     }
  }

  /// <summary>
  /// Read-only from outside; it can be set only through LoadFromXml.
  /// </summary>
  protected internal string ChildAction {
     get {
       return childAction;
     }
  }

  public string ConfigIssues {
     get {
       return configIssues;
     }
  }

  public string ConfigSt {
     get {
       return configSt;
     }
  }

  public uint FaultCode {
     get {
       return faultCode;
     }
  }

  public string FaultMessage {
     get {
       return faultMessage;
     }
  }

  public string FaultSeverity {
     get {
       return faultSeverity;
     }
  }

  /// <summary>
  /// Accepts strings of up to 512 characters, which matches the 0 and 512 bounds given in KeyMeta.
  /// </summary>
  [StringLength(512, MinimumLength = 0)]
  public string Key {
     get {
       return key;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Key" });
       dirtyMask0 |= FLD_MASK0_KEY;
       key = value;
     }
  }

  public string LcOwn {
     get {
       return lcOwn;
     }
  }

  /// <summary>
  /// Only the five listed words pass validation; Mandatory below uses the same set.
  /// </summary>
  [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
  public string Locked {
     get {
       return locked;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Locked" });
       dirtyMask0 |= FLD_MASK0_LOCKED;
       locked = value;
     }
  }

  public string MandImp {
     get {
       return mandImp;
     }
  }

  [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
  public string Mandatory {
     get {
       return mandatory;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mandatory" });
       dirtyMask0 |= FLD_MASK0_MANDATORY;
       mandatory = value;
     }
  }

  public string MetaItemDn {
     get {
       return metaItemDn;
     }
  }

  public string ModTs {
     get {
       return modTs;
     }
  }

  public string MonPolDn {
     get {
       return monPolDn;
     }
  }

  /// <summary>
  /// Limited to 1 to 64 letters, digits, '-', '.', ':' or '_'; MakeRn builds the relative name from
  /// this value.
  /// </summary>
  [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
  public string Name {
     get {
       return name;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
       dirtyMask0 |= FLD_MASK0_NAME;
       name = value;
     }
  }

  public string SrcDn {
     get {
       return srcDn;
     }
  }

  /// <summary>
  /// Filled only by LoadFromXml; WriteXml leaves it out when xtraProperty holds a "Uid" entry.
  /// </summary>
  public ushort Uid {
     get {
       return uid;
     }
  }

  [StringLength(512, MinimumLength = 0)]
  public string Validation {
     get {
       return validation;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Validation" });
       dirtyMask0 |= FLD_MASK0_VALIDATION;
       validation = value;
     }
  }

  /// <summary>
  /// Accepts strings of up to 512 characters, the same limit as Key and Validation.
  /// </summary>
  [StringLength(512, MinimumLength = 0)]
  public string Value {
     get {
       return value;
     }
     set {
       Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Value" });
       dirtyMask0 |= FLD_MASK0_VALUE;
       // Inside this setter the parameter named value hides the field, so the field has to be
       // reached through this; the getter has no such parameter, so there the bare name refers to
       // the field.
       this.value = value;
     }
  }

  /// <summary>
  /// Appends to the child list without setting the child's parent or changing the dirty mask.
  /// </summary>
  public void AddChild(ManagedObject mo) {
     child.Add(mo);
  }
  
  #endregion "Set/Get"

  #region "WriteXML"
  /// <summary>
  /// Writes the element under its default name, "vnsAbsParam".
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "vnsAbsParam", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // In dirty mode an object with no dirty bits produces no element at all, children included.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
    // Writable attributes follow one rule: they are always written unless the option is Dirty and
    // their bit is clear. Read-only attributes are written only when the option is All.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CARDINALITY) != 0) w.WriteAttributeString("cardinality", cardinality);
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
    if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
    if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
    // dn is tied to bit 1, which only MarkDirty or inherited code can set; none of this class's
    // setters do.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
    // When faultCode failed to parse on load, its raw text sits in xtraProperty and is written by
    // the extra-properties loop, so skipping it here keeps the attribute from appearing twice.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode")) w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
    if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
    if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) != 0) w.WriteAttributeString("key", key);
    if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCKED) != 0) w.WriteAttributeString("locked", locked);
    if (option == WriteXmlOption.All) w.WriteAttributeString("mandImp", mandImp);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MANDATORY) != 0) w.WriteAttributeString("mandatory", mandatory);
    if (option == WriteXmlOption.All) w.WriteAttributeString("metaItemDn", metaItemDn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
    if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
    // If rn is empty but dn is set, rn is derived by removing the longest prefix that ends in a
    // '/' outside square brackets; for example, "uni/tn-a/absParam-[x/y]" becomes
    // "absParam-[x/y]", because the '/' inside the brackets fails the balance check in the
    // pattern.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("srcDn", srcDn);
    // status is tied to bit 4; this class has no setter for it.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
    // Skipped for the same reason as faultCode when the raw uid text is held in xtraProperty.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALIDATION) != 0) w.WriteAttributeString("validation", validation);
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALUE) != 0) w.WriteAttributeString("value", value);
    // Extra properties share bit 8 and are written with their first letter lowered again; inside
    // the loop, key is the dictionary key and hides the field of the same name.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
    // Children are written before the end tag so they appear nested inside this element.
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  #endregion "WriteXML"

  #region "Load from Xml"
  /// <summary>
  /// isEmpty has to be read before the reader moves onto the attributes, because IsEmptyElement is
  /// false on an attribute node.
  /// </summary>
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    var isEmpty = r.IsEmptyElement;
    // The handle is stored before the children are loaded, and the same handle is passed down to
    // each child.
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
      // A parse failure in faultCode or uid, or an Add of a key that already exists in the default
      // case, lands in the catch block. There the indexer stores the raw value and overwrites any
      // earlier entry.
      try {
        switch (r.Name) {
          case "cardinality":
            cardinality = r.Value;
            break;
          case "childAction":
            childAction = r.Value;
            break;
          case "configIssues":
            configIssues = r.Value;
            break;
          case "configSt":
            configSt = r.Value;
            break;
          case "dn":
            dn = r.Value;
            break;
          case "faultCode":
            faultCode = XmlConvert.ToUInt32(r.Value);
            break;
          case "faultMessage":
            faultMessage = r.Value;
            break;
          case "faultSeverity":
            faultSeverity = r.Value;
            break;
          case "key":
            key = r.Value;
            break;
          case "lcOwn":
            lcOwn = r.Value;
            break;
          case "locked":
            locked = r.Value;
            break;
          case "mandImp":
            mandImp = r.Value;
            break;
          case "mandatory":
            mandatory = r.Value;
            break;
          case "metaItemDn":
            metaItemDn = r.Value;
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
            // The fallback uses dn only if the dn attribute came earlier in the attribute list; if
            // rn comes first, dn is still unset and the empty value is kept.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
          case "srcDn":
            srcDn = r.Value;
            break;
          case "status":
            status = r.Value;
            break;
          case "uid":
            uid = XmlConvert.ToUInt16(r.Value);
            break;
          case "validation":
            validation = r.Value;
            break;
          case "value":
            value = r.Value;
            break;
          default:
            // Unknown attributes are stored with an upper-case first letter, and WriteXml lowers
            // it again on output.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
      }
      catch {
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    // An empty element has no children and no end tag, so reading on would consume the parent's
    // nodes.
    if (isEmpty) return;
    // Each nested LoadFromXml consumes its own end tag, so the first EndElement met at this level
    // belongs to this element; text and other non-element nodes are skipped.
    while (r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) return;
      if (r.NodeType != XmlNodeType.Element) continue;
      // The child is added to the list before it loads, so it stays in the list even if its load
      // throws partway through.
      AciBase iMo = ClassFactory.CreateObject(r.Name);
       child.Add(iMo);
      iMo.LoadFromXml(r, Acihandle);
    }
  }
  #endregion "Load from Xml"

  #region "MakeRn"
  /// <summary>
  /// A null or empty name gives just "absParam-", since Format writes nothing for null.
  /// </summary>
  public override string MakeRn() {
    return string.Format("absParam-{0}", name);
  }
  #endregion "MakeRn"

  #region "MakePDn"
  /// <summary>
  /// Always returns the literal string "None", whatever the object's state.
  /// </summary>
  public string MakePDn() {
    return string.Format("None");
  }
  #endregion "MakePDn"

  #region "MO Meta"
  
  
  /// <summary>
  /// Lists the same three privileges that are passed to Meta below.
  /// </summary>
  public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
  /// <summary>
  /// Each property meta gives the property name, the XML attribute name, the type, the version, the
  /// access kind, optional length bounds, an optional pattern, the allowed words and a numeric
  /// range; the length bounds match the StringLength attributes where both exist.
  /// </summary>
  public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"1", @"defaultValue", @"n", @"unspecified"}, new string[] {@"0-4294967295"} );
  /// <summary>
  /// The pattern accepts a comma-separated list of up to 66 codes (up to 65 followed by a comma,
  /// plus one final code), for example "ok,missing-bd".
  /// </summary>
  public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"applied", @"applying", @"defaultValue", @"failed-to-apply", @"none"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"cleared", @"critical", @"defaultValue", @"info", @"major", @"minor", @"warning"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta MandImpMeta = new AciPropertyMeta("MandImp", "mandImp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"false", @"notset", @"true"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"} );
  /// <summary>
  /// The pattern describes a timestamp: a four-digit year, month, day, 'T', hours, minutes and
  /// seconds, optional milliseconds and an optional "+hh:mm" offset. The listed words are also
  /// allowed.
  /// </summary>
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"} );
  /// <summary>
  /// The only property with Naming access; its pattern is the one on the Name setter without the
  /// anchors, and it supplies the {name} part of the relative name.
  /// </summary>
  public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"} );
  /// <summary>
  /// Status allows up to three of created, modified or deleted, separated by commas, for example
  /// "created,modified".
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta ValidationMeta = new AciPropertyMeta("Validation", "validation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"} );
  public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {@"0-4294967295"} );

  /// <summary>
  /// Gathers the class name, the XML element name, the relative-name template used by MakeRn, the
  /// allowed child class names, the privileges and every property meta, in the same alphabetical
  /// order that WriteXml writes the attributes.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsParam", "vnsAbsParam", "absParam-{name}", 
                                                                _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
                                                                new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsCfgToConn", "VnsRsCfgToVConn"}, 
                                                                new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, 
                                                                new AciPropertyMeta[] {CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MandImpMeta, MandatoryMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta, UidMeta, ValidationMeta, ValueMeta});
  #endregion

  #region "Meta Information"
  private static Dictionary<string, int> propertyIndex = null;
  #endregion "Meta Information"
}
}
