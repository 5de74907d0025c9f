/*
 * Mirrors a relation record whose own name is built from its target dn, and moves it to and from
 * XML. A caller can create it under a parent with a tDn, after which MakeRn yields the name.
 * LoadFromXml instead fills every field, dn, rn and status from attributes and loads nested
 * elements into the child list through ClassFactory. WriteXml writes the same attributes back in a
 * fixed order, then the children. Its metas mark TDn as the naming property, matching the rn
 * format in Meta.
 */
namespace Calranex.Aci
{
  public class DatetimeRtFormatPol : ManagedObject
  {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Copied into dirtyMask0 by MarkDirty; nothing else in this class reads it.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    public DatetimeRtFormatPol()
    { }
    public DatetimeRtFormatPol(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Does the same parent linking as the one-argument constructor and also sets the target dn
    /// used by MakeRn and the tDn attribute. No other member of this class sets tDn except
    /// LoadFromXml.
    /// </summary>
    public DatetimeRtFormatPol(ManagedObject pMo, string tDn)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.tDn = tDn;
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
    /// <summary>
    /// Appends mo to the child list only. Unlike the constructors, it sets no parent link, and the
    /// cast to AciBase throws if mo is not one.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "datetimeRtFormatPol", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // In Dirty mode a clean object writes nothing, children included. A dirty one writes a bare
      // element, because every attribute below needs WriteXmlOption.All.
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
        // An empty rn is filled with the text after the last '/' outside square brackets in dn.
        // This needs only dn and does not use MakeRn from tDn.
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
      // Captured before the attribute loop, because once the reader sits on an attribute node
      // IsEmptyElement no longer describes the element.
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
            // Unknown attributes are kept in xtraProperty under their name as returned by
            // Utils.FirstCharUpper.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }
        catch {
          // If a case or the Add throws, the value is stored through the indexer instead, so one
          // bad attribute does not stop the load.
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
        // Text, whitespace and other non-element nodes between children are skipped.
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
	/// Wraps tDn in brackets after a fixed prefix: tDn "uni/fmt-a" gives
	/// "rtpolFormatPol-[uni/fmt-a]". The brackets keep the '/' inside tDn from splitting the rn
	/// when it is later cut from a dn. A null tDn gives "rtpolFormatPol-[]".
	/// </summary>
	public override string MakeRn()
	{
      return $"rtpolFormatPol-[{tDn}]";
	}
    public string MakePDn()
    {
	  // Returns the fixed text "None" and does not read dn.
	  return $"None";
    }
    public static string[] AccessPrivilege = {"admin", "fabric-protocol-mgmt"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// TDn is the naming property, so it feeds the rn. The other property metas are read-only apart
    /// from status.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRtFormatPol", "datetimeRtFormatPol", "rtpolFormatPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
  }

}
