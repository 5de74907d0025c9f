/*
 * Holds one read-only record named by its type and moves it to and from XML as a coopDb element.
 * LoadFromXml maps known attributes to fields and the inherited dn, rn and status, keeps the rest
 * in xtraProperty, then creates child elements through ClassFactory and loads each with the same
 * handle. WriteXml writes attributes only under the All option, hands children to childWriteXml
 * and writes nothing for a clean object under Dirty. MakeRn builds db-{type} from the loaded type.
 */
using System;
namespace Calranex.Aci
{
  /// <summary>
  /// This class is code generated
  /// </summary>
  public class CoopDb : ManagedObject
  {
    /// <summary>
    /// string = any
    /// </summary>
    private string childAction;

    /// <summary>
    /// string = any
    /// </summary>
    private string modTs;

    /// <summary>
    /// string = any
    /// </summary>
    private string name;

    /// <summary>
    /// anycast, ctx, defaultValue, ep, extrtr, leaf, mgrpmbr, mrouter, oracle, svcnode, vpc, vtep
    /// </summary>
    private string type;

    /// <summary>
    /// Four low bits set (binary 1111), copied whole into dirtyMask0 by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Public and mutable; Meta receives the same five entries as a separate array literal, so
    /// editing this one leaves Meta unchanged.
    /// </summary>
    public static string[] AccessPrivilege =  new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

    //@@ custom_begin(properties)

    //@@ custom_end

    public CoopDb()
    {
      //@@ custom_begin
      //@@ custom_end
    }

    public CoopDb(ManagedObject pMo)
    {
      //@@ custom_begin
      SetParentManagedObject(pMo);
      // Sets the parent first, then registers with it; pMo must not be null, since
      // AddManagedObject is called on it directly.
      pMo.AddManagedObject(this);
      //@@ custom_end
    }

    public override void MarkDirty()
    {
      // Replaces the whole mask rather than adding bits to it.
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

    /// <summary>
    /// Get-only; its value comes from the type attribute in LoadFromXml and also forms the relative
    /// name through MakeRn.
    /// </summary>
    public string Type
    {
      //@@ custom_begin(getter_Type)
      get
      {
        //@@ custom_begin(getter_pre_Type)
        //@@ custom_end
        return type;
      }
      //@@ custom_end
    }

    /// <summary>
    /// Appends without setting a parent link; throws InvalidCastException when mo is not an
    /// AciBase.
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
      // Default element name is coopDb.
      WriteXml(w, "coopDb", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // A clean object under Dirty writes neither its element nor its children.
      if ((option == WriteXmlOption.Dirty) && !IsDirty())
      {
        return;
      }

      w.WriteStartElement(localName);

      // Attributes only for All; other options give an element with no attributes that still holds
      // its children.
      if(option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", childAction);

        w.WriteAttributeString("dn", dn);

        w.WriteAttributeString("modTs", this.ModTs);

        w.WriteAttributeString("name", this.Name);

        // An empty rn is cut from dn up to its last slash outside square brackets: dn x/db-ep
        // gives db-ep, and a dn with no such slash is written unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);

        w.WriteAttributeString("status", status);

        w.WriteAttributeString("type", this.Type);
      }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
      // Read before the attribute loop, because IsEmptyElement is false while the reader sits on
      // an attribute.
      bool isEmpty = r.IsEmptyElement;
      //@@ custom_begin(load_xml_begin)
      SetHandle(Acihandle);
      //@@ custom_end

      // Attributes
      while (r.MoveToNextAttribute())
      {
        // Wraps each attribute separately so one failure does not stop the others.
        try
        {
          switch(r.Name)
          {
            case "childAction":
              childAction = r.Value;
              break;

            case "dn":
              dn = r.Value;
              break;

            case "modTs":
              modTs = r.Value;
              break;

            case "name":
              name = r.Value;
              break;

            case "rn":
              // Derives rn from dn only if dn was already read, which depends on dn preceding rn
              // among the attributes.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
              break;

            case "status":
              status = r.Value;
              break;

            case "type":
              type = r.Value;
              break;

            //@@ custom_begin(load_xml_prop)
            //@@ custom_end
            default:
              // Unknown attributes are kept under a key passed through Utils.FirstCharUpper.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // On any exception in the switch the indexer sets the entry, so a repeated key keeps the
          // last value instead of failing.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // Self-closing element: no content or end tag follows, so loading ends here.
      if (isEmpty)
      {
        return;
      }

      // Each child is expected to read through its own end tag, so the first EndElement met at
      // this level is this element's, and the reader is left on it.
      while(r.Read())
      {
        if(r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
          return;
        }
        if(r.NodeType != System.Xml.XmlNodeType.Element)
        {
          continue;
        }
        // The element name picks the class; the child is added before loading and shares the
        // handle.
        AciBase m = (AciBase)ClassFactory.CreateObject(r.Name);
        child.Add(m);
        m.LoadFromXml(r, Acihandle);
      }
      //@@ custom_begin(load_xml_end)
      //@@ custom_end
    }

    public override string MakeRn()
    {
      // type ep gives db-ep; a null type gives db-.
      return String.Format("db-{0}", type);
    }

    public string MakePDn()
    {
      // Always returns the fixed text None.
      return String.Format("None");
    }
    //@@ custom_begin(user_code)
    //@@ custom_end

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.Dn)
    //@@ custom_end

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
      new String[] {"defaultValue","never"}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.ModTs)
    //@@ custom_end

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.Name)
    //@@ custom_end

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.Rn)
    //@@ custom_end

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new String[] {}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.Status)
    //@@ custom_end

    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", 
      typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
      new String[] {"anycast","ctx","defaultValue","ep","extrtr","leaf","mgrpmbr","mrouter","oracle","svcnode","vpc","vtep"}, 
      new String[] {"0-4294967295"});
    //@@ custom_begin(CoopDb.Type)
    //@@ custom_end

    public static readonly AciMoMeta Meta = new AciMoMeta("CoopDb", "coopDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
      new String[] {"CoopCtxRec","CoopEpRec","CoopLeafRec","CoopMcGrpv4Rec","CoopMcGrpv6Rec","CoopMrtrRec","CoopVpcRec"}, 
      new String[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"},
      new AciPropertyMeta[] {
        DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta
      });
    //@@ custom_begin(CoopDb.Meta)
    //@@ custom_end
  }
}
