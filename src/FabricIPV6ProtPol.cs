/*
 * Models one fabricIPV6ProtPol object as a set of string attributes that are filled from XML and
 * written back to XML. LoadFromXml copies the element's attributes into the private fields and
 * keeps unknown ones in xtraProperty. It then creates a child object for each nested element
 * through ClassFactory, and each child loads itself from the same reader. WriteXml reverses this:
 * it writes the attributes in a fixed order and hands the children to childWriteXml. MakeRn and
 * MakePDn build naming strings from name, and the static meta objects record each attribute's
 * pattern, allowed values and access type.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  /// <summary>
  /// Every public property here has only a getter, so the fields change only through LoadFromXml;
  /// dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not declared in this
  /// class.
  /// </summary>
  public class FabricIPV6ProtPol : ManagedObject
  {
    /// <summary>
    /// Exposed only through the protected internal ChildAction property, and unlike the other
    /// attributes it has no property meta below.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    /// <summary>
    /// Also the naming value used by MakeRn; it stays null until LoadFromXml reads a name
    /// attribute.
    /// </summary>
    private string name;
    private string ownerKey;
    private string ownerTag;
    /// <summary>
    /// Stored as raw text: PairTMeta lists automatic, defaultValue and explicit as its values, but
    /// LoadFromXml assigns whatever string arrives.
    /// </summary>
    private string pairT;

    /// <summary>
    /// MarkDirty copies this into dirtyMask0, which sets the four low bits at once (0xf is binary
    /// 1111).
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;

    // constructors

    public FabricIPV6ProtPol()
    {
    }

    /// <summary>
    /// Links both ways: the new object records pMo as its parent, and pMo adds the new object to
    /// its own children, so a null pMo throws when AddManagedObject is called on it.
    /// </summary>
    public FabricIPV6ProtPol(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the whole mask in one assignment rather than flagging fields one by one.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    // internal property accessors

    protected internal string ChildAction
    {
      // The field is assigned only in LoadFromXml, so this returns null for an object that was
      // built but never loaded.
      get
      {
        return childAction;
      }
    }

    // public property accessors

    public string Descr
    {
      get
      {
        return descr;
      }
    }

    public string LcOwn
    {
      get
      {
        return lcOwn;
      }
    }

    public string ModTs
    {
      get
      {
        return modTs;
      }
    }

    public string MonPolDn
    {
      get
      {
        return monPolDn;
      }
    }

    public string Name
    {
      get
      {
        return name;
      }
    }

    public string OwnerKey
    {
      get
      {
        return ownerKey;
      }
    }

    public string OwnerTag
    {
      get
      {
        return ownerTag;
      }
    }

    public string PairT
    {
      get
      {
        return pairT;
      }
    }


    // methods

    public void AddChild(ManagedObject mo)
    {
      // Appends to the inherited child list with no duplicate check, and unlike the ManagedObject
      // constructor it calls neither SetParentManagedObject nor AddManagedObject.
      child.Add(mo);
    }


    // write object contents to xml
    public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)
    {
       // Supplies the element name fabricIPV6ProtPol, the same string the class meta gives as its
       // XML name, and passes the option through unchanged.
       WriteXml(w, "fabricIPV6ProtPol", option);
    }

    /// <summary>
    /// The caller chooses localName, so the same attributes can be written under a different
    /// element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
       // With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all, not even an
       // empty element, and its children are skipped along with it.
       if ((option == WriteXmlOption.Dirty) &&
           !IsDirty())
       {
          return;
       }
       // Every attribute below is guarded by option == All, so under Dirty or any other option the
       // element is written bare: only its tags and whatever childWriteXml emits.
       w.WriteStartElement(localName);
       if (option == WriteXmlOption.All) 
          {
           w.WriteAttributeString("childAction", childAction);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("descr", descr);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("dn", dn);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("lcOwn", lcOwn);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("modTs", modTs);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("monPolDn", monPolDn);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("name", name);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("ownerKey", ownerKey);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("ownerTag", ownerTag);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("pairT", pairT);
          }

       if (option == WriteXmlOption.All) 
          {
          // When rn is empty but dn is set, rn is derived from dn. The pattern uses a balancing
          // group to count '[' and ']' and greedily matches up to the last '/' outside brackets,
          // and Replace deletes that prefix. For example "uni/fabric/ipv6protp-default" gives
          // "ipv6protp-default", and "uni/x/a-[p/q]" gives "a-[p/q]" because the slash inside the
          // brackets is skipped. A dn with no such slash is written unchanged.
          w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          }

       if (option == WriteXmlOption.All) 
          {
          w.WriteAttributeString("status", status);
          }

       // Children come after every attribute because XmlWriter does not accept attributes once
       // element content has started; the end tag then closes around them.
       childWriteXml(w, option);
       w.WriteEndElement();
    }

    // use xml data to set object contents
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       // Read before MoveToNextAttribute because IsEmptyElement only applies while the reader is
       // on the element node; on an attribute it reports false, and a self-closing element would
       // then be read past its end.
       bool isEmpty = r.IsEmptyElement;
       // The same handle is passed to every child loaded below, so the whole loaded tree shares
       // it.
       SetHandle(Acihandle);
       while (r.MoveToNextAttribute())
       {
          try
          {
            // Matching on the attribute name is case-sensitive, and only fields whose attributes
            // appear in this element are overwritten; the others keep any value from an earlier
            // load.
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

              case "ownerKey":
                ownerKey = r.Value;
                break;

              case "ownerTag":
                ownerTag = r.Value;
                break;

              case "pairT":
                pairT = r.Value;
                break;

              case "rn":
                // The result depends on attribute order: dn is used only if its attribute came
                // before rn, so an empty rn that precedes dn stays empty. It uses the same
                // prefix-stripping pattern as WriteXml.
                rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;

              case "status":
                status = r.Value;
                break;

              default:
                // Unknown attributes are kept under their name with the first character
                // upper-cased, so "fooBar" is stored as "FooBar"; if this Add throws, the catch
                // below stores the value through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                break;
             }
           }
          catch
          {
            // If storing a known attribute throws, the value is moved into xtraProperty instead.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
       }

       // A self-closing element has no children and no end tag, so reading further would run into
       // the parent's content.
       if (isEmpty) return;
       while (r.Read()) {
          // Returns at the first end tag met at this level, which is this element's own; that
          // holds only while each child's LoadFromXml consumes its subtree and stops on its own
          // end tag.
          if (r.NodeType == XmlNodeType.EndElement) return;
          // Text, whitespace, comments and any other non-element nodes between children are passed
          // over.
          if (r.NodeType != XmlNodeType.Element) continue;
          // The element name alone decides which class ClassFactory builds for the child.
          AciBase child = ClassFactory.CreateObject(r.Name);
          // The child is added before it loads, so a child whose load throws partway stays in the
          // list with whatever it had read.
          this.child.Add(child);
          child.LoadFromXml(r, Acihandle);

       }
    }

    /// <summary>
    /// Built from name alone: name "default" gives "ipv6protp-default", and a null name gives
    /// "ipv6protp-" because String.Format writes a null argument as empty text. This matches the
    /// "ipv6protp-{name}" pattern in Meta.
    /// </summary>
    public override string MakeRn()

    {
       return String.Format("ipv6protp-{0}",name);
    }

    /// <summary>
    /// Returns the same string whatever the object's state; together with MakeRn, a policy named
    /// "default" has the parent and relative names "uni/fabric" and "ipv6protp-default".
    /// </summary>
    public string MakePDn()
    {
       return String.Format("uni/fabric");
    }


    // static properties

    public static string[] AccessPrivilege =  new string[] { "admin", "fabric-connectivity-l3" };

    // property meta objects

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
                                                                           "descr",
                                                                           typeof(string),
                                                                           _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadWrite,
                                                                           null,
                                                                           null,
                                                                           "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                                           new string[0],
                                                                           new string[]{ "0-4294967295" });
    /// <summary>
    /// Dn, MonPolDn and Rn pass 0 and 256 in the places where the pattern-checked metas pass null,
    /// and pass null for the pattern instead. Every meta ends with the range "0-4294967295", the
    /// full UInt32 range.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                                                        "dn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        (UInt32)0,
                                                                        (UInt32)256,
                                                                        null,
                                                                        new string[0],
                                                                        new string[]{ "0-4294967295" });
    /// <summary>
    /// LcOwn has no pattern, only a fixed list of six named values.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                                                           "lcOwn",
                                                                           typeof(string),
                                                                           _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly,
                                                                           null,
                                                                           null,
                                                                           null,
                                                                           new string[]{
                                                                                "defaultValue",
                                                                                "implicit",
                                                                                "local",
                                                                                "policy",
                                                                                "replica",
                                                                                "resolveOnBehalf"},
                                                                           new string[]{ "0-4294967295" });
    /// <summary>
    /// The pattern expects four-digit year, month, day, 'T', then hours, minutes and seconds, with
    /// an optional three-digit fraction and an optional +hh:mm offset; the value list adds
    /// defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                                                           "modTs",
                                                                           typeof(string),
                                                                           _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly,
                                                                           null,
                                                                           null,
                                                                           @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                           new string[]{
                                                                                "defaultValue",
                                                                                "never"},
                                                                           new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
                                                                              "monPolDn",
                                                                              typeof(string),
                                                                              _VersionMeta.Version102j,
                                                                              AciPropertyMeta.AccessType.ReadOnly,
                                                                              (UInt32)0,
                                                                              (UInt32)256,
                                                                              null,
                                                                              new string[0],
                                                                              new string[]{ "0-4294967295" });
    /// <summary>
    /// Name is the only Naming property and is the value MakeRn places after "ipv6protp-"; its
    /// pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_', so an empty name falls outside
    /// it.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
                                                                          "name",
                                                                          typeof(string),
                                                                          _VersionMeta.Version102j,
                                                                          AciPropertyMeta.AccessType.Naming,
                                                                          null,
                                                                          null,
                                                                          "[\\-\\.:_a-zA-Z0-9]{1,64}",
                                                                          new string[0],
                                                                          new string[]{ "0-4294967295" });
    /// <summary>
    /// OwnerKey shares its character set and 128-character cap with Descr, while OwnerTag below
    /// allows the same set but only 64 characters.
    /// </summary>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
                                                                              "ownerKey",
                                                                              typeof(string),
                                                                              _VersionMeta.Version102j,
                                                                              AciPropertyMeta.AccessType.ReadWrite,
                                                                              null,
                                                                              null,
                                                                              "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                                              new string[0],
                                                                              new string[]{ "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
                                                                              "ownerTag",
                                                                              typeof(string),
                                                                              _VersionMeta.Version102j,
                                                                              AciPropertyMeta.AccessType.ReadWrite,
                                                                              null,
                                                                              null,
                                                                              "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
                                                                              new string[0],
                                                                              new string[]{ "0-4294967295" });
    /// <summary>
    /// PairT's three allowed values are listed here with no pattern, and it is ReadWrite, unlike
    /// LcOwn and ModTs.
    /// </summary>
    public static readonly AciPropertyMeta PairTMeta = new AciPropertyMeta("PairT",
                                                                           "pairT",
                                                                           typeof(string),
                                                                           _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadWrite,
                                                                           null,
                                                                           null,
                                                                           null,
                                                                           new string[]{
                                                                                "automatic",
                                                                                "defaultValue",
                                                                                "explicit"},
                                                                           new string[]{ "0-4294967295" });
    /// <summary>
    /// Rn is marked ReadOnly even though WriteXml may fill it in from dn when it is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                                                        "rn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        (UInt32)0,
                                                                        (UInt32)256,
                                                                        null,
                                                                        new string[0],
                                                                        new string[]{ "0-4294967295" });
    /// <summary>
    /// Status accepts up to three of created, modified and deleted joined by commas, such as
    /// "created,modified"; every part is optional, so an empty string also fits. Meta below lists
    /// these eleven property metas, including Dn, Rn and Status, whose fields are not declared in
    /// this class, and childAction has none.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                                                            "status",
                                                                            typeof(string),
                                                                            _VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadWrite,
                                                                            null,
                                                                            null,
                                                                            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                            new string[0],
                                                                            new string[]{ "0-4294967295" });

    // static meta object definition

    public static readonly new AciMoMeta Meta = new AciMoMeta(
      "FabricIPV6ProtPol",
      "fabricIPV6ProtPol",
      "ipv6protp-{name}",
      _VersionMeta.Version102j,
      AciMoMeta.AccessType.OutputOnly,
      new string[]
      {
        "FabricIPV6AutoG",
        "FabricIPV6ExpG",
        "FaultCounts",
        "FaultDelegate",
        "HealthInst"
      },
      new string[]{ "admin", "fabric-connectivity-l3" },
      new AciPropertyMeta[]
      {
        DescrMeta,
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        MonPolDnMeta,
        NameMeta,
        OwnerKeyMeta,
        OwnerTagMeta,
        PairTMeta,
        RnMeta,
        StatusMeta
      }
    );
  }
}
