/*
 * Maps one XML element with the tag dbgexpRtDbgrPolRel to a ManagedObject whose rn is built from
 * its tDn. LoadFromXml copies the attributes into fields, sends unknown ones to xtraProperty, and
 * then loads each nested element as a child that ClassFactory picks by tag name. WriteXml writes
 * the attributes only in All mode, then writes the children, and skips the whole subtree when
 * Dirty mode meets a clean object. The META block pairs each property with its access type,
 * pattern and allowed values, and gives the rn template that MakeRn follows.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtDbgrPolRel : ManagedObject {
  private string childAction;
  private string lcOwn;
  private string modTs;
  private string tCl;
  private string tDn;

  /// <summary>
  /// Four bits, one per tracked field. MarkDirty sets them all at once.
  /// </summary>
  private const uint FLD_MASK0 = 0xfU;
  public DbgexpRtDbgrPolRel() {
  }
  /// <summary>
  /// Attaches to the parent both ways: the parent is recorded, and this object joins the parent's
  /// collection.
  /// </summary>
  public DbgexpRtDbgrPolRel(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }
  /// <summary>
  /// Also sets the naming value. Without it, MakeRn returns "rtpolDbgrPolRel-[]".
  /// </summary>
  public DbgexpRtDbgrPolRel(ManagedObject pMo, string tDn) {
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
    WriteXml(w, "dbgexpRtDbgrPolRel", option);
  }
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // Dirty mode drops a clean object and everything under it.
    if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
      return;
    }
    w.WriteStartElement(localName);
    // Attribute output needs All mode. In Dirty mode only the bare element and its children are
    // written.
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
      // An empty rn is rebuilt from dn by dropping everything through the last top-level '/'. For
      // example, "dbgcont/rtpolDbgrPolRel-[a/b]" gives "rtpolDbgrPolRel-[a/b]", since the
      // bracketed '/' does not count.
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
    // Children go inside this element, after its attributes.
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Must be read before MoveToNextAttribute, which moves the reader onto attribute nodes where
    // this is false.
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
          // Falls back to dn only if dn came earlier among the attributes. Otherwise an empty rn
          // stays empty.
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
          // Unrecognized attributes go to xtraProperty, keyed by the name with its first letter
          // capitalized.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch {
          // If anything above throws, the value is still stored, by indexer.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    if (fr) {
      return;
    }
    // Ends at this element's end tag. Non-element nodes such as whitespace are skipped.
    while(r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        return;
      }
      if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The tag name selects the class. The child is attached first and then parses its own
      // subtree with the same handle.
      AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
    }
  }
  public override string MakeRn() {
    // For example, tDn "uni/p" gives "rtpolDbgrPolRel-[uni/p]".
    return string.Format("rtpolDbgrPolRel-[{0}]", tDn);
  }
  public string MakePDn() {
    return string.Format("dbgcont");
  }

  #region META
  public static string[] AccessPrivilege = new string[] {"admin"};
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",   "implicit",   "local",   "policy",   "replica",   "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",   "never"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   "defaultValue",   "polDefRelnHolder",   "unspecified"  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// As the naming property, tDn fills the {[TDn]} slot in the rn template of Meta.
  /// </summary>
  public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// The rn template here matches what MakeRn formats from tDn.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtDbgrPolRel", "dbgexpRtDbgrPolRel", "rtpolDbgrPolRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
  #endregion

  #region META dict operator
  private static Dictionary<string, int> propertyIds;
  #endregion
}
}
