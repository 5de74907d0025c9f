/*
 * Models a read-only deployment object named by a consDn value, attached under a parent managed
 * object and round-tripped through XML. LoadFromXml fills properties from attributes, then creates
 * child elements by tag name through ClassFactory and loads them recursively. WriteXml writes the
 * attributes back and then delegates children to childWriteXml. MakeRn builds the relative name
 * from consDn in the dcosn-[...] form declared by the class meta, and the static property metas
 * record XML names, access types and value patterns.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
public class PconsDeployCons : ManagedObject {
  public PconsDeployCons() {
  }
  public PconsDeployCons(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }
  /// <summary>
  /// Registers with the parent first, then sets the naming value consDn that MakeRn reads.
  /// </summary>
  public PconsDeployCons(ManagedObject pMo, string consDn) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
    this.consDn = consDn;
  }
  private string childAction;
  private string consDn;
  private string lcOwn;
  private string modTs;
  private const UInt32 FLD_MASK0 = 0x0fu;
  /// <summary>
  /// Assigns 0x0f to dirtyMask0, which sets its low four bits and drops any bits set before.
  /// </summary>
  public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
  }
  protected internal string ChildAction {
    get {
      return childAction;
    }
  }
  public string ConsDn {
    get {
      return consDn;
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
  /// <summary>
  /// ConsDn is the only property with access type Naming, and it is the value substituted into the
  /// rn template of Meta.
  /// </summary>
  public static readonly AciPropertyMeta ConsDnMeta = new AciPropertyMeta("ConsDn", "consDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
  /// <summary>
  /// The class meta gives the XML name pconsDeployCons and the rn template dcosn-{[ConsDn]}, lists
  /// no child classes, and names admin as the only privilege.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("PconsDeployCons", "pconsDeployCons", "dcosn-{[ConsDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ ConsDnMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta });

  /// <summary>
  /// Throws InvalidCastException when mo is not an AciBase.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    child.Add((AciBase)mo);
  }
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "pconsDeployCons", option);

  }

  /// <summary>
  /// Attributes are written only for option All. Under Dirty, an unchanged object is skipped whole,
  /// and a changed one yields an element with no attributes around its children's output.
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
      w.WriteAttributeString("consDn", consDn);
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
    // An empty rn with a set dn is filled from dn by dropping everything up to the last slash at
    // bracket depth zero. For example, dn "uni/tn-a/dcosn-[uni/x]" gives "dcosn-[uni/x]". A
    // nonempty rn, or an empty dn, is written as it stands.
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("status", status);
    }
    childWriteXml(w, option);
    w.WriteEndElement();

  }

  public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
    // Taken before the attribute loop, since afterwards the reader sits on an attribute and no
    // longer describes the element.
    var IsEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    while(r.MoveToNextAttribute()) {
      try {
      switch(r.Name) {
      case "childAction":
           this.childAction = r.Value;
      break;
      case "consDn":
           this.consDn = r.Value;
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
           // Uses dn as set so far, so the derived value matches this element's dn only when dn
           // appears before rn.
           this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
      break;
      case "status":
           this.status = r.Value;
      break;
        // Any other attribute is kept in xtraProperty, keyed by its name with a capital first
        // letter.
        default:
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
        break;
      }
      }
      catch
      {
        // On an exception in the switch, such as one from Add, the value is written through the
        // indexer instead, so the attribute is still recorded.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    // A self-closing element has no content or end tag, so nothing more is read.
    if (IsEmpty) {
      return;
    }
    // The child loop stops at the first EndElement and skips text and other non-element nodes. For
    // each element it creates an object from the tag name, converts it to AciBase through dynamic,
    // adds it to child, and lets it load its own content with the same handle.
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
  /// Wraps consDn in the dcosn-[...] form. For example, consDn "uni/tn-a" yields
  /// "dcosn-[uni/tn-a]", and a null consDn formats as "dcosn-[]".
  /// </summary>
  public override string MakeRn(
) {
	object[] name_divs = new object[] {
		consDn
	};
	return String.Format("dcosn-[{0}]", name_divs);
  }
  public string MakePDn(
) {
	// Returns the literal text None in every case, since the format string has no placeholders.
	object[] name_divs = new object[] { };
	return String.Format("None", name_divs);
  }

}
}
