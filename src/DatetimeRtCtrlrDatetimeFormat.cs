/*
 * Mirrors one read-only relation record under a parent managed object and moves it to and from
 * XML. LoadFromXml fills the private fields, dn, rn and status from the current element's
 * attributes, then builds each nested element through ClassFactory into the child list. WriteXml
 * writes the same fields back as attributes and passes the children to childWriteXml. The fields
 * have no setters, so within this class loading is the only way they change. The static metas
 * describe the class and its seven properties.
 */
namespace Calranex.Aci
{
  public class DatetimeRtCtrlrDatetimeFormat : ManagedObject
  {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    private const uint FLD_MASK0 = 0xf;

    public DatetimeRtCtrlrDatetimeFormat()
    { }
    /// <summary>
    /// Links both ways: this object records pMo as its parent, and pMo adds it to its own managed
    /// objects. A null pMo cannot get past the AddManagedObject call.
    /// </summary>
    public DatetimeRtCtrlrDatetimeFormat(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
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
    public string TCl
    {
      get
      {
        return tCl;
      }
    }
    public string TDn
    {
      get
      {
        return tDn;
      }
    }
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "datetimeRtCtrlrDatetimeFormat", option);
    }
    /// <summary>
    /// In Dirty mode a clean object writes nothing, not even its children. A dirty one writes only
    /// the bare element name, since every attribute below needs WriteXmlOption.All, and then its
    /// children under the same option.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty())
      {
        return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", childAction);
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
        // An empty rn is replaced by dn minus its longest prefix that ends in a '/' outside square
        // brackets. For example, dn "uni/a/rt-[x/y]" gives "rt-[x/y]", because the '/' inside the
        // brackets leaves them unbalanced. A dn with no such '/' comes back whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("tCl", tCl);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("tDn", tDn);
      }
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement must be read before moving onto the attributes, because on an attribute
      // node it no longer describes the element.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
          case "childAction":
		  {
            childAction = r.Value;
			break;
		  }
          case "dn":
		  {
            dn = r.Value;
			break;
		  }
          case "lcOwn":
		  {
            lcOwn = r.Value;
			break;
		  }
          case "modTs":
		  {
            modTs = r.Value;
			break;
		  }
          case "rn":
		  {
            // The dn fallback works only if the dn attribute came earlier in the element; if rn
            // comes first and is empty, rn stays empty.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			break;
		  }
          case "status":
		  {
            status = r.Value;
			break;
		  }
          case "tCl":
		  {
            tCl = r.Value;
			break;
		  }
          case "tDn":
		  {
            tDn = r.Value;
			break;
		  }
          default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }
        catch {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      if (empty)
      {
        return;
      }
      while (r.Read())
      {
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
        {
          return;
        }
        if (r.NodeType != System.Xml.XmlNodeType.Element)
        {
          continue;
        }
		// Each child element is built by ClassFactory from its tag name, added to child and loaded
		// with the same handle. The loop relies on that child's LoadFromXml leaving the reader at
		// the child's own end, so the next EndElement seen belongs to this element.
		AciBase obj = ClassFactory.CreateObject(r.Name);
		child.Add(obj);
		obj.LoadFromXml(r, Acihandle);
      }
    }
    public string MakePDn()
    {
	  return $"None";
    }
    public static string[] AccessPrivilege = {"admin", "fabric-protocol-mgmt"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The rn format is the fixed text rtctrlrDatetimeFormat, so no property feeds the name; the
    /// seven property metas above are listed in that order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRtCtrlrDatetimeFormat", "datetimeRtCtrlrDatetimeFormat", "rtctrlrDatetimeFormat", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
  }

}
