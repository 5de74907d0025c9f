/*
 * Holds the attributes of one fmcastTreeEp element as private strings and moves them between XML
 * and memory. LoadFromXml fills the fields from the element's attributes, then builds each nested
 * element as a child through ClassFactory. WriteXml writes the same attributes back, then passes
 * its option to childWriteXml so the children are written inside the element. The static
 * AciPropertyMeta fields and Meta describe each attribute's XML name, access type and allowed
 * pattern. MakeRn rebuilds the relative name from Id, and MarkDirty sets the bits that Dirty-mode
 * writing depends on.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
  /// <summary>
  /// The getters are read-only, and in this class only LoadFromXml assigns the fields.
  /// </summary>
  public class FmcastTreeEp : ManagedObject {
    public FmcastTreeEp() {}
    /// <summary>
    /// Links in both directions: it records pMo as the parent, then registers this object with pMo.
    /// A null pMo ends in a NullReferenceException at the AddManagedObject call.
    /// </summary>
    public FmcastTreeEp(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }


    /// <summary>
    /// WriteXml and LoadFromXml both handle this as the childAction attribute, but Meta's property
    /// list has no entry for it.
    /// </summary>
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

    /// <summary>
    /// This is the naming value. MakeRn builds the rn from it, so an unset id gives tree- with
    /// nothing after the dash.
    /// </summary>
    private string id;
    /// <summary>
    /// This property specifies the multicast tree id
    /// </summary>
    public string Id { get { return id; } }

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

    private string monPolDn;
    /// <summary>
    /// This property specifies the monitoring policy attached to a managed object.
    /// </summary>
    public string MonPolDn { get { return monPolDn; } }

    private string name;
    /// <summary>
    /// This property specifies the name of the object.
    /// </summary>
    public string Name { get { return name; } }




    /// <summary>
    /// Only the low four bits are set. MarkDirty copies this whole value into dirtyMask0 instead of
    /// setting bits one at a time.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000F;



    #region METADATA
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-l3" };


    /// <summary>
    /// Descr allows up to 128 characters drawn from letters, digits, space and the punctuation
    /// listed in the class.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// Id is the only property here marked AccessType.Naming, which matches the {id} slot in Meta's
    /// rn template. Its range string is 1-12, where the others carry 0-4294967295.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-12"});


    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});


    /// <summary>
    /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, a T, a
    /// 24-hour time with seconds, an optional three-digit fraction and an optional +hh:mm offset.
    /// The word never is also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, such as
    /// created,modified. An empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// The rn template tree-{id} agrees with what MakeRn builds. The property list covers every
    /// attribute WriteXml writes except childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FmcastTreeEp", "fmcastTreeEp", "tree-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
    #endregion

    static Dictionary<string, int> propertyIndexes;
    #region NON_CHANGEABLE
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
      WriteXml(w, "fmcastTreeEp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode a clean object is skipped entirely, children included. A dirty one gets only
      // its element and children, because every attribute below is written only under All.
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
        w.WriteAttributeString("id", id);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", lcOwn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("monPolDn", monPolDn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("name", name);
      }

      if (option == WriteXmlOption.All) {
        // When rn is unset but dn is set, rn is derived by deleting everything up to the last
        // slash that lies outside square brackets. The balancing group d counts open brackets, and
        // (?(d)(?!)) rejects a slash while any bracket is still open. Example: dn
        // topology/pod-1/x-[a/b] gives x-[a/b], not b].
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }

      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
      }


      // Children are written with the same option, before this element is closed.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This must be read before moving to the attributes, because IsEmptyElement is false once
      // the reader sits on an attribute. A self-closing element must not enter the child loop, or
      // that loop would read past it into the parent's content.
      bool isEmptyClaz = r.IsEmptyElement;
      SetHandle(Acihandle);

      //Read Properities
      while (r.MoveToNextAttribute()) {
        // Known names go into their fields. Any other name is stored in xtraProperty under the key
        // Utils.FirstCharUpper returns. If an assignment or the Add throws, the catch stores the
        // value through the indexer instead, so loading continues.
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
            case "id":
              id = r.Value;
              break;
            case "lcOwn":
              lcOwn = r.Value;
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
              // The dn fallback works only if the dn attribute came earlier in the element. When
              // rn precedes dn, an empty rn stays empty.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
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
        // An end element here is this object's own closing tag, because each child's LoadFromXml
        // returns once it has read its own end tag.
        if (r.NodeType == XmlNodeType.EndElement) {
          return ;
        }
          
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }

        // The element name chooses the class. The child joins the list before it loads, so a child
        // whose load throws is still in the list.
        AciBase dumpObj = ClassFactory.CreateObject(r.Name);
        child.Add(dumpObj);

        dumpObj.LoadFromXml(r, Acihandle);
      }
    }
    #endregion

    #region GETMETA
    public override string MakeRn() {
      // For example, Id 5 gives tree-5.
      return string.Format(@"tree-{0}", Id);
    }

    public string MakePDn() {
      // Returns the fixed text None. With no placeholders, string.Format returns the format string
      // unchanged.
      string suffix = string.Format(@"None");
      return suffix;
    }

    #endregion
  }
}
