/*
 * Models a read-only registry object that hangs under a parent managed object, exposes its string
 * properties through getters, and converts itself to and from XML. LoadFromXml fills fields from
 * element attributes and builds child objects by tag name through ClassFactory. WriteXml emits the
 * same attributes and then passes child output to childWriteXml. The static meta objects describe
 * each property's XML name, access type and value pattern, and give admin as the access privilege.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
public class PconsDepRegistry : ManagedObject {
  public PconsDepRegistry() {
  }
  /// <summary>
  /// Links both ways: records pMo as the parent and registers this object in pMo's collection.
  /// </summary>
  public PconsDepRegistry(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }
  private string childAction;
  private string lcOwn;
  private string modTs;
  private const UInt32 FLD_MASK0 = 0x0fu;
  /// <summary>
  /// Assigns 0x0f, which turns on the low four bits of dirtyMask0 at once and replaces any earlier
  /// mask rather than adding to it.
  /// </summary>
  public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
  }
  protected internal string ChildAction {
    get {
      return childAction;
    }
  }
  public string LcOwn {
    get {
      return lcOwn;
    }
  }
  public string ModTs {
    get {
      return modTs;
    }
  }
  public static string[] AccessPrivilege = new string[]{"admin"};
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
  /// <summary>
  /// The class meta gives the XML name pconsDepRegistry and the fixed rn depRegistry, and lists
  /// PconsDepClass and PconsSubtreeDepClass as its child classes.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("PconsDepRegistry", "pconsDepRegistry", "depRegistry", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"PconsDepClass", "PconsSubtreeDepClass"}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta });

  /// <summary>
  /// The cast throws InvalidCastException when mo is not an AciBase.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add((AciBase)mo);
  }
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "pconsDepRegistry", option);

  }

  /// <summary>
  /// With option Dirty, a clean object writes nothing, not even its children. A dirty one writes
  /// only a bare element around its children, because every attribute is guarded by option All.
  /// </summary>
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
      return;
    }
    w.WriteStartElement(localName);
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("modTs", modTs);
    }
    // When rn is empty but dn is set, rn is derived by stripping dn up to its last slash that lies
    // outside square brackets. The d balancing group tracks the bracket depth. For dn
    // "uni/a/b-[x/y]", the attribute written is "b-[x/y]".
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("status", status);
    }
    childWriteXml(w, option);
    w.WriteEndElement();

  }

  /// <summary>
  /// IsEmptyElement is read before the attribute loop because, once the reader moves onto an
  /// attribute, it no longer reports on the element.
  /// </summary>
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
    var IsEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while(r.MoveToNextAttribute()) {
      try {
      switch(r.Name) {
      case "childAction":
           this.childAction = r.Value;
      break;
      case "dn":
           this.dn = r.Value;
      break;
      case "lcOwn":
           this.lcOwn = r.Value;
      break;
      case "modTs":
           this.modTs = r.Value;
      break;
      case "rn":
           // The derivation uses whatever dn holds at this moment, so it reflects this element's
           // dn only when the dn attribute comes earlier.
           this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
      break;
      case "status":
           this.status = r.Value;
      break;
        // Unknown attributes go to xtraProperty, keyed by the name with its first letter
        // uppercased.
        default:
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
        break;
      }
      }
      catch
      {
        // If anything in the switch throws, including Add, the value is stored through the indexer
        // under the same capitalized key instead.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    // A self-closing element has no content or end tag, so reading stops after the attributes.
    if (IsEmpty) {
      return;
    }
    // Reads until the first EndElement. Non-element nodes are skipped. Each child element is
    // created by ClassFactory from its tag name, converted to AciBase at run time through dynamic,
    // added to child, and then loads its own content with the same handle.
    while (r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        return;
      }
      if (!(r.NodeType == XmlNodeType.Element)) {
        continue;
      }
      AciBase child_a1;
      dynamic obj = ClassFactory.CreateObject(r.Name);
      child_a1 = obj;
      child.Add(child_a1);
      child_a1.LoadFromXml(r, Acihandle);
    }
  }
  /// <summary>
  /// Formats an empty pattern with no arguments, so it always returns an empty string.
  /// </summary>
  public string MakePDn(
) {
	object[] name_divs = new object[] { };
	return String.Format("", name_divs);
  }

}
}
