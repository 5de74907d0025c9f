using System;
using System.Globalization;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  ///<summary>
  /// Container to hold EPG information.
  ///</summary>
  public class FvAEPgCont : ManagedObject
  {
    ///<summary>
    /// A value that represents Child Action.  ///</summary>
    private string childAction;

    ///<summary>
    /// A value that represents Description.  ///</summary>
    private string descr;

    ///<summary>
    /// A value that represents EPg DN.  ///</summary>
    private string epgDn;

    ///<summary>
    /// A value that represents Local Owner.  ///</summary>
    private string lcOwn;

    ///<summary>
    /// A value that represents Modification Timestamp.  ///</summary>
    private string modTs;

    ///<summary>
    /// A value that represents Name.  ///</summary>
    private string name;

    ///<summary>
    /// A value that represents A: Key for the owner of an EPG or EPG container.  ///</summary>
    private string ownerKey;

    ///<summary>
    /// A value that represents A: Tag for the owner of an EPG or EPG container.  ///</summary>
    private string ownerTag;

    /// <summary>
    /// Only the four base bits: (1 &lt;&lt; 4) - 1 = 15. This class has no settable field of its
    /// own.
    /// </summary>
    private const uint FLD_MASK0 = (1U << 4) - 1;

    ///<summary>
    /// This Constructor Dont need parent.   ///</summary>
    public FvAEPgCont() { 
    }
    
    ///<summary>
    /// This Constructor need parent.   /// <param name="pMo">Parent Managed Object</param>  ///</summary>
    public FvAEPgCont(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    
    ///<summary>
    /// This Construtor will set the values of mandatory properties   /// <param name="pMo">Parent Managed Object</param>   /// <param name="epgDn">epgDn value</param>  ///</summary>
    public FvAEPgCont(ManagedObject pMo, string epgDn) {
      // epgDn is set directly, without validation and without marking a dirty bit, because it has
      // no setter. It is still written in All mode.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.epgDn = epgDn;
    }
    public override void MarkDirty() {
      // Every attribute in this class's WriteXml is gated on All, so these bits only decide
      // whether a Dirty write emits the element and its children at all.
      dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
      get { return childAction; }
    }

    public string Descr {
      get { return descr; }
    }

    public string EpgDn {
      get { return epgDn; }
    }

    public string LcOwn {
      get { return lcOwn; }
    }

    public string ModTs {
      get { return modTs; }
    }

    public string Name {
      get { return name; }
    }

    public string OwnerKey {
      get { return ownerKey; }
    }

    public string OwnerTag {
      get { return ownerTag; }
    }

      /// <summary>
      /// Add a new Managed Object as a child of this Managed Object in the object tree
      /// </summary>
      /// <param name="mo">Managed Object</param>
      public void AddChild(ManagedObject mo)
      {
          child.Add(mo);
      }

      /// <summary>
      /// To serialize managed object configuration to XML format using System.Xml.XmlWriter.
      /// </summary>
      /// <param name="w">System.Xml.XmlWriter object</param>
      /// <param name="option">To write dirty attribute or all attribute</param>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
          WriteXml(w, "fvAEPgCont", option);
      }

      /// <summary>
      /// To serialize managed object configuration to XML format using System.Xml.XmlWriter.
      /// </summary>
      /// <param name="w">System.Xml.XmlWriter object</param>
      /// <param name="localName">XML tag name</param>
      /// <param name="option">To write dirty attribute or all attribute</param>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
          if (option == WriteXmlOption.Dirty && !IsDirty()) return;

          w.WriteStartElement(localName);

              // In Dirty mode no attribute is written, not even dn, rn or status. The element
              // appears bare and carries only its dirty children.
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
          w.WriteAttributeString("epgDn", epgDn);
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
          // Same rule as the endpoint group: an empty rn falls back to the text after the last
          // slash of dn.
          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
              }
              if (option == WriteXmlOption.All) {
          w.WriteAttributeString("status", status);
              }
            childWriteXml(w, option);
          w.WriteEndElement();
      }

      /// <summary>
      /// To Read managed object in Xml format using System.Xml.XmlReader.
      /// </summary>
      /// <param name="r">System.Xml.XmlReader object</param>
      /// /// <param name="Acihandle">AciHandle object</param>
      /// <example>
      /// <code>
      /// AciHandle handle = new AciHandle();
      /// handle.LoginSync("apic url", "user-name", "password");
      /// FvAEPgCont fvAEPgContObj = new FvAEPgCont();
      /// fvAEPgContObj.LoadFromXml(xmlReader, handle);
      /// </code>
      /// </example>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Read before stepping onto the attributes, because IsEmptyElement is false while the reader
      // sits on an attribute node.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name)
          {
            case "childAction":
              childAction = r.Value;
              break;
            case "descr":
              descr = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "epgDn":
              epgDn = r.Value;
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
              // Depends on dn having been read first among the attributes; otherwise an empty rn
              // stays empty.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Unknown attributes are kept with the first letter upper-cased so that they can be
              // written back later.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } 
        catch {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // Returns early for a self-closing element, so no sibling nodes are taken as children.
      if (isEmpty)
        return;
      //read child Managed Obejct
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement)
          break;
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The child type comes from the tag name, and each child reads up to its own end tag
        // before this loop continues.
        AciBase xmlChild = ClassFactory.CreateObject(r.Name);
        child.Add(xmlChild);
        xmlChild.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn() {
        // The value is wrapped in brackets because a distinguished name contains slashes. For
        // example, "uni/tn-a/ap-b/epg-web" gives "epgDn-[uni/tn-a/ap-b/epg-web]". A null epgDn
        // gives "epgDn-[]".
        return string.Format(CultureInfo.InvariantCulture, "epgDn-[{0}]", epgDn);
    }

    public string MakePDn() {
        return string.Format(CultureInfo.InvariantCulture, "None");
    }

    /// <summary>
    /// Get the list of access priviledge required for this class
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    public static readonly AciPropertyMeta DescrMeta =
        new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta DnMeta =
        new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Naming access type: epgDn, not name, forms the relative name of this container, as the
    /// "epgDn-{[EpgDn]}" pattern in Meta shows.
    /// </summary>
    public static readonly AciPropertyMeta EpgDnMeta =
        new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta LcOwnMeta =
        new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta ModTsMeta =
        new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue", "never"
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// Unlike the endpoint group's name, this pattern allows zero characters, because here the name
    /// is not part of the relative name.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta =
        new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta OwnerKeyMeta =
        new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta OwnerTagMeta =
        new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta RnMeta =
        new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    public static readonly AciPropertyMeta StatusMeta =
        new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            }, new string[] { "0-4294967295" }
        );

    /// <summary>
    /// OutputOnly: the container is described as reported only. This matches a class with no public
    /// setter. The rn pattern must stay in step with MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvAEPgCont", "fvAEPgCont", "epgDn-{[EpgDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
      new string[] { "FaultDelegate", "IpRouteDef" },
      new string[] { "admin" },
      new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta }
    );
  }
  
}
