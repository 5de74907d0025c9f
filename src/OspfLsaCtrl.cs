/*
 * Holds the attributes of an "ospfLsaCtrl" object as strings and converts them to and from XML.
 * LoadFromXml copies known attributes into fields, puts any other attribute into xtraProperty,
 * then builds each child element through ClassFactory and loads it recursively. WriteXml writes
 * every attribute only when the option is All; in Dirty mode it writes nothing for a clean object,
 * and for a dirty one it writes a bare element that holds only the children. The static meta
 * fields list each property's access type, allowed pattern, named values and numeric range.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
/// <summary>
/// Every property has only a getter, so the fields change only through LoadFromXml.
/// </summary>
public class OspfLsaCtrl : ManagedObject {
  private string arrivalIntvl;
  private string childAction;
  private string descr;
  private string gpPacingIntvl;
  private string holdIntvl;
  private string lcOwn;
  private string maxIntvl;
  private string modTs;
  private string name;
  private string startIntvl;
  private const uint FLD_MASK0 = 0xfu;
  private static Dictionary<string, int> propertyIndex;

  
  public OspfLsaCtrl() {
  }
  
  /// <summary>
  /// Links both ways: the parent is recorded here and this object joins the parent's managed
  /// objects.
  /// </summary>
  public OspfLsaCtrl(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }
  
  public override void MarkDirty() {
    // Assigns the whole FLD_MASK0 value instead of OR-ing it into the existing mask.
    dirtyMask0 = FLD_MASK0;
  }
  
  public string ArrivalIntvl {
    get {
      return arrivalIntvl;
    }
  }
  
  protected internal string ChildAction {
    get {
      return childAction;
    }
  }
  
  public string Descr {
    get {
      return descr;
    }
  }
  
  public string GpPacingIntvl {
    get {
      return gpPacingIntvl;
    }
  }
  
  public string HoldIntvl {
    get {
      return holdIntvl;
    }
  }
  
  public string LcOwn {
    get {
      return lcOwn;
    }
  }
  
  public string MaxIntvl {
    get {
      return maxIntvl;
    }
  }
  
  public string ModTs {
    get {
      return modTs;
    }
  }
  
  public string Name {
    get {
      return name;
    }
  }
  
  public string StartIntvl {
    get {
      return startIntvl;
    }
  }
  
  public void AddChild(ManagedObject mo) {
    // The cast throws InvalidCastException if mo is not an AciBase.
    child.Add((AciBase) mo);
  }
  
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "ospfLsaCtrl", option);
  }
  
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // With Dirty, a clean object emits no element at all, not even for its children.
    if ((option == WriteXmlOption.Dirty && !IsDirty())) {
      return;
    }
    w.WriteStartElement(localName);
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("arrivalIntvl", arrivalIntvl);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("childAction", childAction);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("descr", descr);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("dn", dn);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("gpPacingIntvl", gpPacingIntvl);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("holdIntvl", holdIntvl);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("maxIntvl", maxIntvl);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("modTs", modTs);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("name", name);
    }
    if ((option == WriteXmlOption.All)) {
      // An empty rn is derived from dn by removing everything up to the last slash that lies
      // outside square brackets. For "a/b/c-[x/y]" the result is "c-[x/y]", because the balancing
      // group rejects any slash inside brackets.
      w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("startIntvl", startIntvl);
    }
    if ((option == WriteXmlOption.All)) {
      w.WriteAttributeString("status", status);
    }
    // Children are written inside this element before it is closed, with the same option.
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // This is read before the attribute loop, because XmlReader reports IsEmptyElement as false
    // once it is positioned on an attribute.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle); 
    // Attribute order does not matter, except that an rn read before dn cannot be derived from it.
    while (r.MoveToNextAttribute()) {
      try {
      switch (r.Name
            ) {
        case "arrivalIntvl":
          this.arrivalIntvl = r.Value;
          break;
        case "childAction":
          this.childAction = r.Value;
          break;
        case "descr":
          this.descr = r.Value;
          break;
        case "dn":
          this.dn = r.Value;
          break;
        case "gpPacingIntvl":
          this.gpPacingIntvl = r.Value;
          break;
        case "holdIntvl":
          this.holdIntvl = r.Value;
          break;
        case "lcOwn":
          this.lcOwn = r.Value;
          break;
        case "maxIntvl":
          this.maxIntvl = r.Value;
          break;
        case "modTs":
          this.modTs = r.Value;
          break;
        case "name":
          this.name = r.Value;
          break;
        case "rn":
          // The same bracket-aware stripping as in WriteXml, using whatever dn has been read so
          // far.
          this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
          break;
        case "startIntvl":
          this.startIntvl = r.Value;
          break;
        case "status":
          this.status = r.Value;
          break;
        default:
          // Names are stored with their first letter upper-cased.
          this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch {
        // If the switch throws, for example when Add meets a name that is already stored, the
        // value is set through the indexer instead, so the last value wins.
        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    // A self-closing element has no content or end tag, so reading further would consume the nodes
    // that follow it.
    if (isEmpty) return;
    // The first EndElement reached is this element's own end tag, because each child's LoadFromXml
    // consumes its own end tag. Text, whitespace and comment nodes are skipped.
    while (r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        return;
      } else if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The element name chooses the class. The child is added before it loads, and it gets the
      // same handle.
      AciBase ch = ClassFactory.CreateObject(r.Name);
      this.child.Add(ch);
      ch.LoadFromXml(r, Acihandle);
    }
  }
  
  public string MakePDn() {
    // Always returns the literal "None", whatever the object's state.
    return string.Format("None");
  }
  
  /// <summary>
  /// Holds the same five privilege names that are passed to Meta.
  /// </summary>
  public static string[] AccessPrivilege = new string[5] {
    "access-protocol-l3", 
    "admin", 
    "fabric-protocol-l3", 
    "tenant-ext-protocol-l3", 
    "tenant-protocol-l3"};
  
  /// <summary>
  /// Read-only, with the named value "defaultValue" and the range 10-600000.
  /// </summary>
  public static readonly AciPropertyMeta ArrivalIntvlMeta = new AciPropertyMeta("ArrivalIntvl", "arrivalIntvl", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue"}, new string[] {"10-600000"});
  
  /// <summary>
  /// Writable and limited by the pattern to at most 128 characters from the listed set.
  /// </summary>
  public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", 
    new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {"0-4294967295"});
  
  /// <summary>
  /// The range is 1-1800, with "defaultValue" as its named value.
  /// </summary>
  public static readonly AciPropertyMeta GpPacingIntvlMeta = new AciPropertyMeta("GpPacingIntvl", "gpPacingIntvl", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue"}, new string[] {"1-1800"});
  
  /// <summary>
  /// HoldIntvl and MaxIntvl share the range 50-30000.
  /// </summary>
  public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue"}, new string[] {"50-30000"});
  
  /// <summary>
  /// Takes one of six named values, such as "local" or "policy".
  /// </summary>
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta MaxIntvlMeta = new AciPropertyMeta("MaxIntvl", "maxIntvl", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue"}, new string[] {"50-30000"});
  
  /// <summary>
  /// The pattern accepts timestamps such as 2000-01-31T23:59:59.123+05:30, with optional
  /// milliseconds and offset. "never" is also allowed as a named value.
  /// </summary>
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
    new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Writable, up to 64 characters of letters, digits, '-', '.', ':' and '_'.
  /// </summary>
  public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", 
    new string[] {}, new string[] {"0-4294967295"});
  
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Unlike the other intervals, this range starts at 0 (0-5000).
  /// </summary>
  public static readonly AciPropertyMeta StartIntvlMeta = new AciPropertyMeta("StartIntvl", "startIntvl", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
          "defaultValue"}, new string[] {"0-5000"});
  
  /// <summary>
  /// Accepts up to three comma-separated words from created, modified and deleted, such as
  /// "created,modified".
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
    new string[] {}, new string[] {"0-4294967295"});
  
  /// <summary>
  /// Lists all twelve property metas in alphabetical order, the same order WriteXml follows. The
  /// class itself is marked OutputOnly.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("OspfLsaCtrl", "ospfLsaCtrl", "lsactrl", 
    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
          "access-protocol-l3", 
          "admin", 
          "fabric-protocol-l3", 
          "tenant-ext-protocol-l3", 
          "tenant-protocol-l3"}, new AciPropertyMeta[] {ArrivalIntvlMeta, DescrMeta, DnMeta, GpPacingIntvlMeta, HoldIntvlMeta, LcOwnMeta, MaxIntvlMeta, ModTsMeta, NameMeta, RnMeta, StartIntvlMeta, StatusMeta});
}

}
