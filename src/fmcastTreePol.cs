/*
 * Carries the attributes of a fmcastTreePol element between XML and private fields, using the same
 * load and write routine as its sibling record classes. LoadFromXml reads the attributes first and
 * then, unless the element is self-closing, builds one child per nested element through
 * ClassFactory. WriteXml emits the attributes in a fixed order and then writes the children inside
 * the element. Meta gives a fixed rn, treepol, so this class has no naming property and no MakeRn.
 * MakePDn supplies the constant parent path uni/fabric.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
  /// <summary>
  /// The state arrives only through LoadFromXml, and the getters expose it read-only.
  /// </summary>
  public class FmcastTreePol : ManagedObject {
    public FmcastTreePol() {}
    /// <summary>
    /// The parent records this object as a child in the same step that this object records the
    /// parent. Passing null throws at pMo.AddManagedObject.
    /// </summary>
    public FmcastTreePol(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }


    private string childAction;
    /// <summary>
    /// This property specifies the configuration action.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    private string descr;
    /// <summary>
    /// This property specifies the description of the object.
    /// </summary>
    public string Descr { get { return descr; } }

    private string lcOwn;
    /// <summary>
    /// This property specifies the origin of the object.
    /// </summary>
    public string LcOwn { get { return lcOwn; } }

    private string modTs;
    /// <summary>
    /// This property specifies the timestamp of the last configuration change.
    /// </summary>
    public string ModTs { get { return modTs; } }

    private string name;
    /// <summary>
    /// This property specifies the name of the object.
    /// </summary>
    public string Name { get { return name; } }

    private string ownerKey;
    /// <summary>
    /// This property contains a key to show the current state of the managed object.
    /// </summary>
    public string OwnerKey { get { return ownerKey; } }

    private string ownerTag;
    /// <summary>
    /// This property contains an informational tag to show the current state of the managed object.
    /// </summary>
    public string OwnerTag { get { return ownerTag; } }




    /// <summary>
    /// Four low bits. MarkDirty assigns them as a block, so the dirty state is all or nothing.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000F;



    #region METADATA
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-l3" };


    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});


    /// <summary>
    /// Name is marked ReadOnly here, yet LoadFromXml and WriteXml handle it like any other
    /// attribute.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// OwnerKey allows up to 128 characters from the same set as Descr.
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// OwnerTag uses the same character set but stops at 64 characters.
    /// </summary>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// The rn is the literal treepol with no placeholder. The first string array names
    /// FaultDelegate and FmcastNodePEp, and the second repeats the privileges in AccessPrivilege.
    /// The property list leaves out only childAction among the attributes written.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FmcastTreePol", "fmcastTreePol", "treepol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", "FmcastNodePEp" }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    #endregion

    static Dictionary<string, int> propertyIndexes;
    #region NON_CHANGEABLE
    /// <summary>
    /// Makes IsDirty-driven writing include this object under WriteXmlOption.Dirty.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Adds MO to child list
    /// </summary>
    /// <param name="mo">MO to be added to child.</param>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "fmcastTreePol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A clean object writes nothing in Dirty mode. A dirty one writes a bare element plus its
      // children, because the attribute blocks below all require All.
      if ((option == WriteXmlOption.Dirty)  && (!IsDirty())) {
        return;
      }

      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("descr", descr);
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
        w.WriteAttributeString("name", name);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ownerKey", ownerKey);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ownerTag", ownerTag);
      }

      if (option == WriteXmlOption.All) {
        // A stored rn is written as it is. Only an empty rn with a known dn is rebuilt from the
        // dn's last bracket-free segment. For example, uni/fabric/treepol: the greedy match ends
        // at the last top-level slash, leaving treepol.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }


      // Children are written inside this element, with the same option passed on.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This must be taken before MoveToNextAttribute, which moves the reader off the element node
      // where IsEmptyElement is meaningful.
      bool isEmptyClaz = r.IsEmptyElement;
      SetHandle(Acihandle);

      //Read Properities
      while (r.MoveToNextAttribute()) {
        // A failure in any case falls to the catch, which keeps the value in xtraProperty by
        // indexer assignment.
        try {
          switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "descr":
              descr = r.Value;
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
              // The derivation reads the dn field as loaded so far, so it depends on dn appearing
              // before rn in the attribute order.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Unrecognised attributes are kept instead of dropped, under the key
              // Utils.FirstCharUpper produces from the name.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
      }

      if (isEmptyClaz) {
        return ;
      }

      //Read child
      while (r.Read()) {
        // Reaching an end element means this element's own closing tag. Each nested element was
        // consumed by its child's LoadFromXml.
        if (r.NodeType == XmlNodeType.EndElement) {
          return ;
        }
          
        // Text, whitespace and comment nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }

        // ClassFactory maps the element name to a new object, which then loads itself from the
        // same reader, recursively for deeper levels.
        AciBase dumpObj = ClassFactory.CreateObject(r.Name);
        child.Add(dumpObj);

        dumpObj.LoadFromXml(r, Acihandle);
      }
    }
    #endregion

    #region GETMETA
    public string MakePDn() {
      // A constant path: this class always reports uni/fabric as its parent, whatever its dn
      // holds.
      string suffix = string.Format(@"uni/fabric");
      return suffix;
    }

    #endregion
  }
}
