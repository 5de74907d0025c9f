/*
 * Holds one read-only record named by vnid and moves it to and from XML as a coopCtxRec element.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from attributes, keeps
 * unknown attributes in xtraProperty, then builds each child element through ClassFactory and
 * loads it recursively with the same handle. WriteXml writes the element back, emitting attributes
 * only for the All option and passing children to childWriteXml; under the Dirty option an object
 * that is not dirty writes nothing. MakeRn derives the relative name from vnid, and an empty rn is
 * cut from dn instead.
 */
using System;
namespace Calranex.Aci
{
  /// <summary>
  /// This class is code generated
  /// </summary>
  public class CoopCtxRec : ManagedObject
  {
    /// <summary>
    /// string = any
    /// </summary>
    private string childAction;

    /// <summary>
    /// string = any
    /// </summary>
    private string dampPenalty;

    /// <summary>
    /// string = any
    /// </summary>
    private string flags;

    /// <summary>
    /// string = any
    /// </summary>
    private string lastDampen;

    /// <summary>
    /// string = any
    /// </summary>
    private string lastPub;

    /// <summary>
    /// string = any
    /// </summary>
    private string modTs;

    /// <summary>
    /// string = any
    /// </summary>
    private string name;

    /// <summary>
    /// string = any
    /// </summary>
    private string recordTs;

    /// <summary>
    /// string = any
    /// </summary>
    private string vnid;

    /// <summary>
    /// Low four bits set (binary 1111); MarkDirty copies this value into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Public and mutable static array; Meta is given the same five entries as its own array
    /// literal, so changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege =  new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

    //@@ custom_begin(properties)

    //@@ custom_end

    public CoopCtxRec()
    {
      //@@ custom_begin
      //@@ custom_end
    }

    /// <summary>
    /// Links both ways: records pMo as parent, then registers this object with pMo. pMo must not be
    /// null, since AddManagedObject is called on it directly. The parameterless constructor does
    /// neither.
    /// </summary>
    public CoopCtxRec(ManagedObject pMo)
    {
      //@@ custom_begin
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      //@@ custom_end
    }

    public override void MarkDirty()
    {
      // Assigns rather than ORs, so any bits outside FLD_MASK0 already in dirtyMask0 are cleared
      // and the four low bits end up set.
      dirtyMask0 = FLD_MASK0;
      //@@ custom_begin(MarkDirtyBegin)
      //@@ custom_end
    }

    //@@ custom_begin(methods)

    //@@ custom_end

    protected internal string ChildAction
    {
      //@@ custom_begin(getter_ChildAction)
      get
      {
        return childAction;
      }
      //@@ custom_end
    }

    /// <summary>
    /// Like the other public properties here it is get-only: the backing fields are set only in
    /// LoadFromXml, and WriteXml reads them back through these getters, while childAction is read
    /// from its field directly.
    /// </summary>
    public string DampPenalty
    {
      //@@ custom_begin(getter_DampPenalty)
      get
      {
        //@@ custom_begin(getter_pre_DampPenalty)
        //@@ custom_end
        return dampPenalty;
      }
      //@@ custom_end
    }

    public string Flags
    {
      //@@ custom_begin(getter_Flags)
      get
      {
        //@@ custom_begin(getter_pre_Flags)
        //@@ custom_end
        return flags;
      }
      //@@ custom_end
    }

    public string LastDampen
    {
      //@@ custom_begin(getter_LastDampen)
      get
      {
        //@@ custom_begin(getter_pre_LastDampen)
        //@@ custom_end
        return lastDampen;
      }
      //@@ custom_end
    }

    public string LastPub
    {
      //@@ custom_begin(getter_LastPub)
      get
      {
        //@@ custom_begin(getter_pre_LastPub)
        //@@ custom_end
        return lastPub;
      }
      //@@ custom_end
    }

    public string ModTs
    {
      //@@ custom_begin(getter_ModTs)
      get
      {
        //@@ custom_begin(getter_pre_ModTs)
        //@@ custom_end
        return modTs;
      }
      //@@ custom_end
    }

    public string Name
    {
      //@@ custom_begin(getter_Name)
      get
      {
        //@@ custom_begin(getter_pre_Name)
        //@@ custom_end
        return name;
      }
      //@@ custom_end
    }

    public string RecordTs
    {
      //@@ custom_begin(getter_RecordTs)
      get
      {
        //@@ custom_begin(getter_pre_RecordTs)
        //@@ custom_end
        return recordTs;
      }
      //@@ custom_end
    }

    public string Vnid
    {
      //@@ custom_begin(getter_Vnid)
      get
      {
        //@@ custom_begin(getter_pre_Vnid)
        //@@ custom_end
        return vnid;
      }
      //@@ custom_end
    }

    /// <summary>
    /// Only appends to the child list; unlike the constructor taking a parent it sets no parent
    /// link. The cast throws InvalidCastException when mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      //@@ custom_begin
      child.Add((AciBase)mo);
      //@@ custom_end
    }

    //@@ custom_begin(write_xml)
    //@@ custom_end

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Uses coopCtxRec as the element name; the overload below accepts another name for the same
      // content.
      WriteXml(w, "coopCtxRec", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under Dirty a clean object emits nothing at all, neither its element nor its children.
      if ((option == WriteXmlOption.Dirty) && !IsDirty())
      {
        return;
      }

      w.WriteStartElement(localName);

      // Only All writes attributes; any other option, including Dirty on a dirty object, yields an
      // element with no attributes that still holds its children.
      if(option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", childAction);

        w.WriteAttributeString("dampPenalty", this.DampPenalty);

        // dn, rn and status are inherited fields, not properties of this class, so they are read
        // directly.
        w.WriteAttributeString("dn", dn);

        w.WriteAttributeString("flags", this.Flags);

        w.WriteAttributeString("lastDampen", this.LastDampen);

        w.WriteAttributeString("lastPub", this.LastPub);

        w.WriteAttributeString("modTs", this.ModTs);

        w.WriteAttributeString("name", this.Name);

        w.WriteAttributeString("recordTs", this.RecordTs);

        // When rn is empty and dn is set, rn is derived by deleting everything up to the last
        // slash outside square brackets; group d counts open brackets and (?(d)(?!)) rejects a
        // slash while one is open. Example: dn x/db-ctx/ctx-5 gives ctx-5, and x/ctx-[a/b] gives
        // ctx-[a/b] because the inner slash is bracketed. A dn with no such slash is written
        // unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);

        w.WriteAttributeString("status", status);

        w.WriteAttributeString("vnid", this.Vnid);
      }
      // Children go after the attributes and before the closing tag, with the same option.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving to the attributes, because IsEmptyElement reports false once the
      // reader sits on an attribute node.
      bool isEmpty = r.IsEmptyElement;
      //@@ custom_begin(load_xml_begin)
      SetHandle(Acihandle);
      //@@ custom_end

      // Attributes
      while (r.MoveToNextAttribute())
      {
        // One try per attribute, so a failure on one attribute does not stop the rest from
        // loading.
        try
        {
          switch(r.Name)
          {
            case "childAction":
              childAction = r.Value;
              break;

            case "dampPenalty":
              dampPenalty = r.Value;
              break;

            case "dn":
              dn = r.Value;
              break;

            case "flags":
              flags = r.Value;
              break;

            case "lastDampen":
              lastDampen = r.Value;
              break;

            case "lastPub":
              lastPub = r.Value;
              break;

            case "modTs":
              modTs = r.Value;
              break;

            case "name":
              name = r.Value;
              break;

            case "recordTs":
              recordTs = r.Value;
              break;

            case "rn":
              // Depends on attribute order: the derivation from dn happens only if dn is already
              // non-empty when rn is read, which within one element means the dn attribute came
              // first; otherwise the empty value is kept. A non-empty rn attribute is taken as is.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
              break;

            case "status":
              status = r.Value;
              break;

            case "vnid":
              vnid = r.Value;
              break;

            //@@ custom_begin(load_xml_prop)
            //@@ custom_end
            default:
              // Any attribute without a case is kept under its name with the first character
              // passed through Utils.FirstCharUpper.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // Fallback for any exception in the switch, for example when Add rejects a key already
          // present: the indexer sets the entry instead, so the last value read wins.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children or end tag to read, so loading stops after the
      // attributes.
      if (isEmpty)
      {
        return;
      }

      // Relies on each child's LoadFromXml reading through its own end tag, as this method does,
      // so the next EndElement met here closes this element. Text, whitespace and other
      // non-element nodes are skipped.
      while(r.Read())
      {
        // Returns with the reader on this element's end tag.
        if(r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
          return;
        }
        if(r.NodeType != System.Xml.XmlNodeType.Element)
        {
          continue;
        }
        // The element name selects the class; the child joins the list before it loads and loads
        // with the same handle.
        AciBase m = (AciBase)ClassFactory.CreateObject(r.Name);
        child.Add(m);
        m.LoadFromXml(r, Acihandle);
      }
      //@@ custom_begin(load_xml_end)
      //@@ custom_end
    }

    public override string MakeRn()
    {
      // Builds the relative name from vnid: vnid 5 gives ctx-5, and a null vnid gives ctx-.
      return String.Format("ctx-{0}", vnid);
    }

    public string MakePDn()
    {
      // Returns the fixed text None in every case; the format string has no placeholders.
      return String.Format("None");
    }
    //@@ custom_begin(user_code)
    //@@ custom_end

    public static readonly AciPropertyMeta DampPenaltyMeta = new AciPropertyMeta("DampPenalty", "dampPenalty", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
      new String[] {"defaultValue"}, 
      new String[] {"100-65535"});
    //@@ custom_begin(CoopCtxRec.DampPenalty)
    //@@ custom_end

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.Dn)
    //@@ custom_end

    public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(dampen){0,1}",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.Flags)
    //@@ custom_end

    public static readonly AciPropertyMeta LastDampenMeta = new AciPropertyMeta("LastDampen", "lastDampen", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.LastDampen)
    //@@ custom_end

    public static readonly AciPropertyMeta LastPubMeta = new AciPropertyMeta("LastPub", "lastPub", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.LastPub)
    //@@ custom_end

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
      new String[] {"defaultValue","never"}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.ModTs)
    //@@ custom_end

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.Name)
    //@@ custom_end

    public static readonly AciPropertyMeta RecordTsMeta = new AciPropertyMeta("RecordTs", "recordTs", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.RecordTs)
    //@@ custom_end

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.Rn)
    //@@ custom_end

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopCtxRec.Status)
    //@@ custom_end

    public static readonly AciPropertyMeta VnidMeta = new AciPropertyMeta("Vnid", "vnid", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
      new String[] {"defaultValue"}, 
      new String[] {"1-16777215"});
    //@@ custom_begin(CoopCtxRec.Vnid)
    //@@ custom_end

    public static readonly AciMoMeta Meta = new AciMoMeta("CoopCtxRec", "coopCtxRec", "ctx-{vnid}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
      new String[] {"CoopRsCtx2Leaf"}, 
      new String[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"},
      new AciPropertyMeta[] {
        DampPenaltyMeta, DnMeta, FlagsMeta, LastDampenMeta, LastPubMeta, ModTsMeta, NameMeta, RecordTsMeta, RnMeta, StatusMeta, VnidMeta
      });
    //@@ custom_begin(CoopCtxRec.Meta)
    //@@ custom_end
  }
}
