/*
 * Mirrors one read-only relation record under a parent managed object and round-trips it through
 * XML. Attributes of the current element go into the private fields, dn, rn and status, unknown
 * ones into xtraProperty, and nested elements become children via ClassFactory. WriteXml emits the
 * same fields back and then the children. MarkDirty and the given WriteXmlOption decide whether
 * dirty-mode output includes this object at all. The static metas describe the class, its
 * privileges and its seven properties.
 */
namespace Calranex.Aci
{
  public class DatetimeRtNtpProvToNtpAuthKey : ManagedObject
  {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    private const uint FLD_MASK0 = 0xf;

    public DatetimeRtNtpProvToNtpAuthKey()
    { }
    /// <summary>
    /// This object records pMo as its parent, and pMo adds it to its own managed objects. A null
    /// pMo cannot get past the AddManagedObject call.
    /// </summary>
    public DatetimeRtNtpProvToNtpAuthKey(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets dirtyMask0 to FLD_MASK0. WriteXml in Dirty mode writes this object only when IsDirty
    /// returns true.
    /// </summary>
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
      WriteXml(w, "datetimeRtNtpProvToNtpAuthKey", option);
    }
    /// <summary>
    /// Both overloads end here. The first only supplies the element name; a caller can pass any
    /// other name for the same content.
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
        // An empty rn is taken from dn by cutting the longest prefix that ends in a '/' outside
        // brackets. For example, dn "uni/b" gives "b". The dn "rt-[p/q]" has no '/' outside the
        // brackets, so the whole dn is written.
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
      // Children come after all attributes, because XmlWriter accepts attributes only before any
      // content of the element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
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
            // The derivation sees dn only if the dn attribute was read earlier; if rn comes first
            // and is empty, rn stays empty.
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
      // Walks the content: it skips non-element nodes, creates, adds and loads each child element,
      // and stops at the first EndElement. This relies on each child's LoadFromXml consuming that
      // child up to its own end.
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
		AciBase obj = ClassFactory.CreateObject(r.Name);
		child.Add(obj);
		obj.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Always the fixed text "None"; dn is not consulted.
    /// </summary>
    public string MakePDn()
    {
	  return $"None";
    }
    public static string[] AccessPrivilege = {"admin", "fabric-protocol-mgmt"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The ModTs pattern takes a four-digit year, month 01-12, day 00-31, 'T', a 24-hour time,
    /// optional three-digit milliseconds and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// A status holds up to three of created, modified and deleted, comma-separated, such as
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimeNtpProv", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The rn format is the fixed text rtNtpProvToNtpAuthKey, so no property feeds the name, and
    /// TDn stays read-only.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRtNtpProvToNtpAuthKey", "datetimeRtNtpProvToNtpAuthKey", "rtNtpProvToNtpAuthKey", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
  }

}
