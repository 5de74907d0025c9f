/*
 * Holds a read-only dnsEntity managed object that is filled by parsing its XML element and can be
 * written back out as XML. LoadFromXml copies known attributes into the private fields, keeps any
 * other attribute in xtraProperty, and builds a child object through ClassFactory for each nested
 * element. WriteXml emits the attributes and hands nested output to childWriteXml. No property
 * here has a setter, so the private fields are assigned only in LoadFromXml. The static meta
 * fields describe each attribute and the class as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  using System.ComponentModel.DataAnnotations;
  
  public class DnsEntity : ManagedObject
  {
    private string    adminSt;
    private string    childAction;
    private string    lcOwn;
    private string    modTs;
    private string    name;
    private string    operErr;
    private string    operSt;

    /// <summary>
    /// The four low bits; this class sets them only as a group, in MarkDirty.
    /// </summary>
    private const UInt32 FLD_MASK0 =
          0x1
        | 0x2
        | 0x4
        | 0x8;

    /// <summary>
    /// Repeats the privilege list that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

    public DnsEntity()
    {
    }

      /// <summary>
      /// Links the new object to pMo in both directions, so pMo must not be null.
      /// </summary>
      public DnsEntity(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all four low bits at once, so IsDirty reports this object as changed and a Dirty write
    /// is not skipped.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    public string AdminSt
    {
      get
      {
        return adminSt;
      }
    }

    protected internal string ChildAction
    {
      get
      {
        return childAction;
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

    public string Name
    {
      get
      {
        return name;
      }
    }

    public string OperErr
    {
      get
      {
        return operErr;
      }
    }

    public string OperSt
    {
      get
      {
        return operSt;
      }
    }

    /// <summary>
    /// Only appends mo to the child list; unlike the pMo constructor, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
    {
        WriteXml(w, "dnsEntity", option);
    }

    /// <summary>
    /// With WriteXmlOption.Dirty, a clean object writes nothing at all. Every attribute is gated on
    /// option being 0, so any other option writes only the bare element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
    {
      if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
      {
        return;
      }

      w.WriteStartElement(localName);
        if (0 == option) w.WriteAttributeString("adminSt", adminSt);
        if (0 == option) w.WriteAttributeString("childAction", childAction);
        if (0 == option) w.WriteAttributeString("dn", dn);
        if (0 == option) w.WriteAttributeString("lcOwn", lcOwn);
        if (0 == option) w.WriteAttributeString("modTs", modTs);
        if (0 == option) w.WriteAttributeString("name", name);
        if (0 == option) w.WriteAttributeString("operErr", operErr);
        if (0 == option) w.WriteAttributeString("operSt", operSt);
        // When rn is empty, it is derived from dn by removing the longest prefix that ends in a
        // slash outside square brackets; the balancing group d tracks bracket depth. For example,
        // dn "uni/tn-a/lbl-[x/y]" gives rn "lbl-[x/y]", because the slash inside the brackets is
        // skipped.
        if (0 == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
        if (0 == option) w.WriteAttributeString("status", status);
        childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving onto the attributes, because IsEmptyElement is true only while the
      // reader sits on the element node itself.
      bool isEmpty = r.IsEmptyElement;

      SetHandle(Acihandle);
      
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "adminSt":
              this.adminSt = r.Value;
              break;
            case "childAction":
              this.childAction = r.Value;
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
            case "name":
              this.name = r.Value;
              break;
            case "operErr":
              this.operErr = r.Value;
              break;
            case "operSt":
              this.operSt = r.Value;
              break;
            // Derives rn from dn only if a dn attribute was already read earlier in attribute
            // order; otherwise an empty rn stays empty.
            case          "rn": 
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
              break;
            case          "status": 
                status = r.Value; 
              break;
            default:
              // Unknown attributes are kept under a key with its first character upper-cased, so
              // WriteXml can emit them again.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        }
        catch
        {
          // Any exception while storing an attribute falls back to setting the raw value by key
          // through the indexer, which overwrites rather than adds.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      
      if (isEmpty)
      {
        return;
      }
      // Each child's LoadFromXml must consume its own subtree up to its end tag; otherwise that
      // child's end tag would end this loop early.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }
        // Text, whitespace and comment nodes between child elements are skipped.
        if (r.NodeType != XmlNodeType.Element)
        {
          continue;
        }
        // The element name picks the concrete class, and the child then reads its own attributes
        // and subtree from the same reader.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// The parent dn is the fixed literal "sys", which matches the parent-less rn "dns" in Meta.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("sys");
    }
    static public readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    

    public static readonly AciMoMeta Meta = new AciMoMeta("DnsEntity", "dnsEntity", "dns", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DnsProf" }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
  }
}
