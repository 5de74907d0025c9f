/*
 * Models one flash device as a managed object that is mostly read-only. LoadFromXml copies an XML
 * element's attributes into private fields, and WriteXml writes them back. Getter-only properties
 * expose the fields; dn, rn, status, child, xtraProperty and dirtyMask0 are inherited. The static
 * AciPropertyMeta fields describe each attribute's XML name, type, access and allowed values, and
 * Meta groups all fifteen under the rn "flash". Nested elements become child objects through
 * ClassFactory, and both directions recurse into those children.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Text.RegularExpressions;


  public class EqptFlash : ManagedObject {
  /// <summary>
  /// Fields hold attribute text exactly as read. Each stays null until LoadFromXml meets its
  /// attribute, and nothing here checks values against the metadata below.
  /// </summary>
  private string acc = null;
  private string cap = null;
  private string childAction = null;
  private string descr = null;
  /// <summary>
  /// id is the only numeric field. It stays 0 until a parsable "id" attribute is loaded, in which
  /// case WriteXml emits "0".
  /// </summary>
  private uint id;
  private string mfgTm = null;
  private string modTs = null;
  private string model = null;
  private string operSt = null;
  private string rev = null;
  private string ser = null;
  private string type = null;
  private string vendor = null;
  
  /// <summary>
  /// Each descriptor pairs a property name with its XML attribute name, CLR type, access kind and
  /// listed values; Acc, for instance, lists only "read-only" and "read-write".
  /// </summary>
  public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc", "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"read-only", @"read-write" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"unspecified" }, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Descr is the one read-write data property; its pattern allows at most 128 characters from the
  /// listed punctuation, letters and digits.
  /// </summary>
  public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Timestamp pattern: four-digit year, month, day, 'T', hour 00-23, minutes, seconds, an optional
  /// three-digit fraction and an optional +hh:mm offset, with "not-applicable" as a listed
  /// alternative.
  /// </summary>
  public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"not-applicable" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"absent", @"defaultValue", @"fail", @"mismatch", @"ok", @"shut", @"unknown" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Accepts up to three comma-separated words from created, modified and deleted, such as
  /// "created,modified"; the empty string also matches.
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"dimm", @"flash", @"sprom", @"unk" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Lists the descriptors in the same order WriteXml writes attributes. WriteXml also emits
  /// childAction, which has no descriptor.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("EqptFlash", "eqptFlash", "flash", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { AccMeta, CapMeta, DescrMeta, DnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta });
  
  
  public static string[] AccessPrivilege = new string[]{ "access-equipment", "admin", "fabric-equipment"};

  /// <summary>
  /// 15u is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one step.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public EqptFlash() {}
  /// <summary>
  /// Links both ways: records pMo as parent, then adds this object to pMo's children, so pMo must
  /// not be null.
  /// </summary>
  public EqptFlash(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
  ///<summary>
  ///access
  ///</summary>
  public string Acc {
    get { return acc; }
  }
  ///<summary>
  ///capacity
  ///</summary>
  public string Cap {
    get { return cap; }
  }
  /// <summary>
  /// Protected internal: written to and read from XML, but not public and without an
  /// AciPropertyMeta.
  /// </summary>
  protected internal string ChildAction {
    get { return childAction; }
  }
  ///<summary>
  ///Descr
  ///</summary>
  public string Descr {
    get { return descr; }
  }
  public uint Id {
    get { return id; }
  }
  ///<summary>
  ///manufacturing time
  ///</summary>
  public string MfgTm {
    get { return mfgTm; }
  }
  ///<summary>
  ///mod time
  ///</summary>
  public string ModTs {
    get { return modTs; }
  }
  ///<summary>
  ///model
  ///</summary>
  public string Model {
    get { return model; }
  }
  ///<summary>
  ///Operational Status
  ///</summary>
  public string OperSt {
    get { return operSt; }
  }
  ///<summary>
  ///Revision
  ///</summary>
  public string Rev {
    get { return rev; }
  }
  ///<summary>
  ///Flash serial
  ///</summary>
  public string Ser {
    get { return ser; }
  }
  ///<summary>
  ///Type
  ///</summary>
  public string Type {
    get { return type; }
  }
  ///<summary>
  ///Vendor
  ///</summary>
  public string Vendor {
    get { return vendor; }
  }

  /// <summary>
  /// Appends straight to the inherited child list without making this object mo's parent, unlike
  /// the constructor that takes a parent.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add(mo);
  }

  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "eqptFlash", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // With Dirty on a clean object nothing is written, not even an empty element. With Dirty on a
    // dirty object every check below fails, so only the bare element and its children are written.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("acc", acc);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("cap", cap);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("childAction", childAction);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("descr", descr);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("dn", dn);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("id", XmlConvert.ToString(id));
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("mfgTm", mfgTm);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("modTs", modTs);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("model", model);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("operSt", operSt);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("rev", rev);
    // If rn is empty but dn is set, rn is taken from dn. The balancing-group regex strips
    // everything through the last '/' outside square brackets: "a/b/flash" gives "flash", and
    // "uni/x/out-[p/q]" gives "out-[p/q]".
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("ser", ser);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("status", status);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("type", type);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("vendor", vendor);
    // Children go inside this element, before its end tag, using the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // IsEmptyElement must be read before moving onto attributes, because on an attribute node the
    // reader reports false. An empty element also has no end tag for the loop below to stop on.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
     try {
       switch (r.Name) {
        case "acc": acc = r.Value;
         break;
        case "cap": cap = r.Value;
         break;
        case "childAction": childAction = r.Value;
         break;
        case "descr": descr = r.Value;
         break;
        case "dn": dn = r.Value;
         break;
        // XmlConvert.ToUInt32 throws on non-numeric, negative or above-4294967295 text. The catch
        // then keeps the raw text in xtraProperty, and id keeps its previous value.
        case "id": id = XmlConvert.ToUInt32(r.Value);
         break;
        case "mfgTm": mfgTm = r.Value;
         break;
        case "modTs": modTs = r.Value;
         break;
        case "model": model = r.Value;
         break;
        case "operSt": operSt = r.Value;
         break;
        case "rev": rev = r.Value;
         break;
        // The dn fallback depends on attribute order: it works only if dn came earlier in the
        // element. Otherwise dn may still be null and rn takes the empty value as it is.
        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
         break;
        case "ser": ser = r.Value;
         break;
        case "status": status = r.Value;
         break;
        case "type": type = r.Value;
         break;
        case "vendor": vendor = r.Value;
         break;
        // Attributes with no matching case are kept in xtraProperty, keyed by Utils.FirstCharUpper
        // of their name.
        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
         break;
       }
     } catch {
      // Any exception from a case, such as a bad id or a failing Add, is caught here, and the
      // value is stored by indexer assignment instead, so one bad attribute does not abort the
      // load.
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
     }
    }
    if(isEmpty) return;
    // Each child element is created by ClassFactory from its tag name, added to child, then loaded
    // with the same handle. Text, whitespace and comment nodes are skipped.
    while (r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        // This is this element's own end tag, provided each child's LoadFromXml reads through its
        // own end tag.
        return;
      } else if(r.NodeType != XmlNodeType.Element) {
        continue;
      }
      AciBase mo = null;
      mo = ClassFactory.CreateObject(r.Name);
      child.Add(mo);
      mo.LoadFromXml(r, Acihandle);
    }
  }

      
  ///<summary>
  ///Flash definition
  ///</summary>
  /* Mo doesn't have parent */
  public string MakePDn() {
    // Returns the literal "None"; string.Format with no arguments returns the format text
    // unchanged.
    return string.Format("None");
  }

 }
}
