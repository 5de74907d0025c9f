/*
 * Models one FPGA as a managed object named by a numeric id, read from and written to XML.
 * LoadFromXml fills private fields from attributes and builds nested elements into children
 * through ClassFactory. WriteXml emits the fields and then recurses into the children. MakeRn
 * turns id into the "fpga-{id}" name that Meta declares, so id must be loaded before the rn it
 * yields is meaningful.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Text.RegularExpressions;


  public class EqptFpga : ManagedObject {
  /// <summary>
  /// Attribute text is stored unchecked. Fields stay null until their attribute is read, and the
  /// getters below return them as is.
  /// </summary>
  private string childAction = null;
  private string descr = null;
  /// <summary>
  /// id is the naming value: MakeRn builds the rn from it. It stays 0 until a parsable "id"
  /// attribute is loaded.
  /// </summary>
  private uint id;
  private string mfgTm = null;
  private string modTs = null;
  private string model = null;
  private string monPolDn = null;
  private string operSt = null;
  private string rev = null;
  private string ser = null;
  private string type = null;
  private string vendor = null;
  
  public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Unlike the other descriptors, Id has Naming access and the range "1-5", while the rest allow
  /// 0-4294967295.
  /// </summary>
  public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-5"});
  
  public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"not-applicable" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// monPolDn is stored and written like any other text attribute, with a listed length span of 0
  /// to 256.
  /// </summary>
  public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"absent", @"defaultValue", @"fail", @"mismatch", @"ok", @"shut", @"unknown" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Type lists only "defaultValue", "io" and "mi".
  /// </summary>
  public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"io", @"mi" }, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null, new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Declares "fpga-{id}" as the rn pattern filled by MakeRn and names three further classes:
  /// FaultCounts, FirmwareCompRunning and HealthInst.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("EqptFpga", "eqptFpga", "fpga-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FirmwareCompRunning", "HealthInst"}, new string[] {"access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta });
  
  
  public static string[] AccessPrivilege = new string[]{ "access-equipment", "admin", "fabric-equipment"};

  /// <summary>
  /// 15u is binary 1111: MarkDirty sets the low four bits of the inherited dirtyMask0.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public EqptFpga() {}
  /// <summary>
  /// Sets pMo as parent before registering this object in pMo's children; a null pMo fails on the
  /// AddManagedObject call.
  /// </summary>
  public EqptFpga(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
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
  ///monPolDn
  ///</summary>
  public string MonPolDn {
    get { return monPolDn; }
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
  ///Serial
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
  /// Only appends to child. mo's parent is not set here, unlike the parent-taking constructor.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add(mo);
  }

  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "eqptFpga", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // A clean object under Dirty writes nothing at all. A dirty one under Dirty writes an element
    // without attributes, because every guard below requires All, followed by its children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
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
      w.WriteAttributeString("monPolDn", monPolDn);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("operSt", operSt);
    if(option == WriteXmlOption.All)
      w.WriteAttributeString("rev", rev);
    // When rn is empty and dn is set, rn is derived by removing everything through the last '/'
    // that is not inside brackets, so "sys/ch/fpga-2" yields "fpga-2".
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
    // Children are nested inside this element and filtered by the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Captured before the attribute loop, because the reader reports false for IsEmptyElement once
    // it is on an attribute. For an empty element, reading on would consume the parent's following
    // nodes.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
     try {
       switch (r.Name) {
        case "childAction": childAction = r.Value;
         break;
        case "descr": descr = r.Value;
         break;
        case "dn": dn = r.Value;
         break;
        // Malformed or out-of-range text throws here. The catch below keeps the text in
        // xtraProperty, and id keeps its old value, so MakeRn then still uses that value.
        case "id": id = XmlConvert.ToUInt32(r.Value);
         break;
        case "mfgTm": mfgTm = r.Value;
         break;
        case "modTs": modTs = r.Value;
         break;
        case "model": model = r.Value;
         break;
        case "monPolDn": monPolDn = r.Value;
         break;
        case "operSt": operSt = r.Value;
         break;
        case "rev": rev = r.Value;
         break;
        // Relies on dn having appeared earlier among the attributes. If dn comes later, an empty
        // rn stays empty.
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
        // Unmatched attributes go to xtraProperty, keyed by Utils.FirstCharUpper of the attribute
        // name.
        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
         break;
       }
     } catch {
      // Catches every exception from the switch and overwrites through the indexer, so a repeated
      // or unparsable attribute is still recorded.
      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
     }
    }
    if(isEmpty) return;
    // Reads child elements until an end tag. Each child is created from its tag name, added to
    // child before loading, and given the same handle; other node types are skipped.
    while (r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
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
  ///FPGA definition
  ///</summary>
  public override string MakeRn() {
    // Uses the id field, not the loaded rn attribute. For example, id 3 gives "fpga-3", and an
    // object whose id was never loaded gives "fpga-0".
    return string.Format("fpga-{0}", id.ToString());
  }
      
  ///<summary>
  ///FPGA definition
  ///</summary>
  /* Mo doesn't have parent */
  public string MakePDn() {
    // Always yields the text "None".
    return string.Format("None");
  }

 }
}
