/*
 * Maps one XML element with the tag dbgexpRtData to a ManagedObject, holding its attributes as
 * strings and its nested elements as children. Loading walks the attributes into fields, with
 * unknown names going to xtraProperty, and then builds each nested element through ClassFactory.
 * Writing emits the attributes only in All mode and then the children. Unlike its siblings, this
 * class has no tDn constructor and no MakeRn override, and its META gives a fixed rn of "rtdata"
 * with tDn read-only.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtData : ManagedObject {
  private string childAction;
  private string lcOwn;
  private string modTs;
  private string tCl;
  private string tDn;

  /// <summary>
  /// Marks four field bits at once when MarkDirty is called.
  /// </summary>
  private const uint FLD_MASK0 = 0xfU;
  public DbgexpRtData() {
  }
  /// <summary>
  /// Registers the parent on this object and this object in the parent's collection.
  /// </summary>
  public DbgexpRtData(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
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
    WriteXml(w, "dbgexpRtData", option);
  }
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // A clean object in Dirty mode produces no output, even if its children are dirty.
    if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
      return;
    }
    w.WriteStartElement(localName);
    // Only All mode writes attributes. Dirty mode emits an element with no attributes that wraps
    // the children.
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
      // When rn is empty but dn is set, the last dn segment outside brackets is used. For example,
      // "uni/fabric/tscont/rtdata" gives "rtdata".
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
    // Child elements are nested before the end tag is written.
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Captured before the attribute walk, because the flag reads false once the reader is on an
    // attribute.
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
          // This relies on dn having been read before rn. If rn comes first, an empty value is
          // kept.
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
          // Attributes with no field are kept in xtraProperty, with their name's first letter
          // capitalized.
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      } catch {
          // A failure in any case above still keeps the value, assigning it by key rather than
          // with Add.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    if (fr) {
      return;
    }
    // Stops at the first end tag, which closes this element. Each nested element becomes a child.
    while(r.Read()) {
      if (r.NodeType == XmlNodeType.EndElement) {
        return;
      }
      if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The class to build comes from the tag name. The child is added before it reads its own
      // attributes.
      AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
    }
  }
  public string MakePDn() {
    // A constant parent path. It does not depend on any field.
    return string.Format("uni/fabric/tscont");
  }

  #region META
  public static string[] AccessPrivilege = new string[] {"admin"};
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue",   "implicit",   "local",   "policy",   "replica",   "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",   "never"  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// Lists the class names tCl may take, together with defaultValue and unspecified.
  /// </summary>
  public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   "dbgexpCoreP",   "dbgexpExportP",   "dbgexpTechSupOnD",   "dbgexpTechSupP",   "defaultValue",   "unspecified"  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// Read-only here, unlike the naming tDn in the sibling classes, because this rn is fixed.
  /// </summary>
  public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
  /// <summary>
  /// The fixed rn "rtdata" carries no naming values, which is why no MakeRn is defined.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtData", "dbgexpRtData", "rtdata", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
  #endregion

  #region META dict operator
  private static Dictionary<string, int> propertyIds;
  #endregion
}
}
