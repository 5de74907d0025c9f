/*
 * Maps one XML element with the tag dbgexpRtApplTechSupP to a ManagedObject and back, keeping its
 * attributes as strings and its nested elements as child objects. LoadFromXml fills the fields
 * from the element's attributes, then builds a child for each nested element through ClassFactory
 * and has that child read its own subtree. WriteXml does the reverse: it writes the attributes and
 * then hands off to the children. The static META block describes each property's access type,
 * pattern and allowed values, and gives the rn template that is built from tDn.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtApplTechSupP : ManagedObject {
  private string childAction;
  private string lcOwn;
  private string modTs;
  private string tCl;
  private string tDn;

  /// <summary>
  /// Covers the four low bits. MarkDirty copies the whole mask into dirtyMask0, so every tracked
  /// field counts as changed at once.
  /// </summary>
  private const uint FLD_MASK0 = 0xfU;
  public DbgexpRtApplTechSupP() {
  }
  /// <summary>
  /// Links both ways: the parent is recorded here, and this object is also added to the parent's
  /// collection.
  /// </summary>
  public DbgexpRtApplTechSupP(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }
  /// <summary>
  /// tDn is the naming property, so MakeRn needs it. If it is left null, MakeRn yields
  /// "rtfabricApplTechSupP-[]".
  /// </summary>
  public DbgexpRtApplTechSupP(ManagedObject pMo, string tDn) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
    this.tDn = tDn;
  }
  public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
  }
  protected internal string ChildAction { get { return childAction; } }
  public string LcOwn { get { return lcOwn; } }
  public string ModTs { get { return modTs; } }
  public string TCl { get { return tCl; } }
  public string TDn { get { return tDn; } }
  public void AddChild(ManagedObject mo) {
    child.Add(mo);
  }
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "dbgexpRtApplTechSupP", option);
  }
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // In Dirty mode, an object that is not dirty writes nothing at all, and neither does its
    // subtree.
    if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
      return;
    }
    w.WriteStartElement(localName);
    // Attributes are written only in All mode. In Dirty mode the element is written bare, with
    // only its children.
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
    if (option == WriteXmlOption.All) {
      // A missing rn is derived from dn by cutting everything up to the last '/' that is outside
      // square brackets. For example, "a/b/rtfabricApplTechSupP-[x/y]" gives
      // "rtfabricApplTechSupP-[x/y]", because the '/' inside the brackets is skipped.
      w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("status", status);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("tCl", tCl);
    }
    if (option == WriteXmlOption.All) {
      w.WriteAttributeString("tDn", tDn);
    }
    // Children are written inside this element, before it is closed.
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // IsEmptyElement must be read now. Once the reader moves onto an attribute, it reports false.
    bool fr = r.IsEmptyElement;
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
      try {
        switch (r.Name) {
        case "childAction":
          childAction = r.Value;
          break;
        case "dn":
          dn = r.Value;
          break;
        case "lcOwn":
          lcOwn = r.Value;
          break;
        case "modTs":
          modTs = r.Value;
          break;
        case "rn":
          // This can fall back to dn only if dn appeared earlier in the attribute list. Otherwise
          // an empty rn stays empty.
          rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
          break;
        case "status":
          status = r.Value;
          break;
        case "tCl":
          tCl = r.Value;
          break;
        case "tDn":
          tDn = r.Value;
          break;
        default:
          // Unknown attributes are stored under their name with the first letter capitalized.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch {
          // If anything in the switch throws, the raw value is stored by indexer in xtraProperty
          // instead, so the attribute is not lost.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    if (fr) {
      return;
    }
    // Reads nested nodes until this element's end tag. Text and other non-element nodes are
    // skipped.
    while(r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        return;
      }
      if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The element name selects the class to build. The child is attached before it loads, and it
      // gets the same handle.
      AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
    }
  }
  public override string MakeRn() {
    // The tDn value is wrapped in brackets. For example, tDn "uni/x" gives
    // "rtfabricApplTechSupP-[uni/x]".
    return string.Format("rtfabricApplTechSupP-[{0}]", tDn);
  }
  public string MakePDn() {
    return string.Format("None");
  }

  #region META
  public static string[] AccessPrivilege = new string[] {"admin"};
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",   "implicit",   "local",   "policy",   "replica",   "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",   "never"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   "defaultValue",   "fabricCtrlrPGrp",   "unspecified"  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// Naming access marks tDn as the value that fills the {[TDn]} slot in the rn template below.
  /// </summary>
  public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// The rn template here matches the format that MakeRn builds from tDn.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtApplTechSupP", "dbgexpRtApplTechSupP", "rtfabricApplTechSupP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
  #endregion

  #region META dict operator
  private static Dictionary<string, int> propertyIds;
  #endregion
}
}
