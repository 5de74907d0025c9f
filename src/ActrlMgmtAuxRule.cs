/*
 * Converts one object, named "mgmtrule-" plus its numeric id, between XML and typed fields.
 * LoadFromXml copies attributes into fields, parsing ctx_id and id with XmlConvert.ToUInt32, then
 * loads nested elements through ClassFactory with the same reader and handle. WriteXml formats the
 * fields back as attributes and recurses through childWriteXml. The dn, rn, status, child and
 * xtraProperty members come from the base classes.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  public class ActrlMgmtAuxRule : ManagedObject
  {
    public static string [] AccessPrivilege = {"admin", "tenant-security"};
    /// <summary>
    /// Typed uint to match ctx_id, which LoadFromXml parses with XmlConvert.ToUInt32 and WriteXml
    /// formats back.
    /// </summary>
    public static readonly AciPropertyMeta Ctx_idMeta = new AciPropertyMeta("Ctx_id", "ctx_id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// fltid is held as a plain string field, so its value is stored and written without parsing.
    /// </summary>
    public static readonly AciPropertyMeta FltidMeta = new AciPropertyMeta("Fltid", "fltid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default", "implicit"}, new string[] {"1-4294967295"});
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta Scope_idMeta = new AciPropertyMeta("Scope_id", "scope_id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern "mgmtrule-{id}" must match MakeRn, which formats the numeric id into the
    /// relative name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlMgmtAuxRule", "actrlMgmtAuxRule", "mgmtrule-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-security"}, new[] {Ctx_idMeta, DnMeta, FltidMeta, IdMeta, ModTsMeta, NameMeta, RnMeta, Scope_idMeta, StatusMeta});
    string childAction;
    uint ctx_id;
    string fltid;
    /// <summary>
    /// Numeric naming value; until an id attribute parses it stays 0, and MakeRn yields
    /// "mgmtrule-0".
    /// </summary>
    uint id;
    string modTs;
    string name;
    string scope_id;
    const uint FLD_MASK0 = 15u;
    public ActrlMgmtAuxRule()
    {
    }
    /// <summary>
    /// Sets the parent link first, then registers this object with pMo.
    /// </summary>
    public ActrlMgmtAuxRule(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it.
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

    public uint Ctx_id
    {
      get
      {
        return ctx_id;
      }
    }

    public string Fltid
    {
      get
      {
        return fltid;
      }
    }
    public uint Id
    {
      get
      {
        return id;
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

    public string Scope_id
    {
      get
      {
        return scope_id;
      }
    }

    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "actrlMgmtAuxRule", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
      // With Dirty an unchanged object writes nothing. A dirty one writes only its element and
      // children, since every attribute below requires All.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("childAction", childAction);
      // ctx_id is already uint, so the cast leaves the value as is; XmlConvert.ToString writes it
      // in culture-independent form, for example 4294967295.
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("ctx_id", System.Xml.XmlConvert.ToString((uint) ctx_id));
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("fltid", fltid);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint) id));
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("name", name);
      // When rn is empty, it is derived from dn by removing everything up to the last slash
      // outside square brackets: "sys/actrl/aux/mgmtrule-12" gives "mgmtrule-12".
      if (option == WriteXmlOption.All)
        if(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
          w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
        else
          w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("scope_id", scope_id);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("status", status);

      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
      // Saved before moving to attributes, because on an attribute node IsEmptyElement no longer
      // describes the element.
      var isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        // A failed conversion of ctx_id or id, such as "-1" or "4294967296", throws inside this
        // try. The catch keeps the raw text in xtraProperty, and the field keeps its previous
        // value.
        try
        {
        switch (r.Name)
        {
        case "childAction":
          childAction = r.Value;
          break;
        case "ctx_id":
          ctx_id = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "dn":
          dn = r.Value;
          break;
        case "fltid":
          fltid = r.Value;
          break;
        case "id":
          id = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "modTs":
          modTs = r.Value;
          break;
        case "name":
          name = r.Value;
          break;
        case "rn":
          // Attribute order matters: dn can fill an empty rn only if the dn attribute came first.
          if(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
            rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
        else
            rn = r.Value;
          break;
        case "scope_id":
          // scope_id is copied as text and never parsed, so any value is accepted here.
          scope_id = r.Value;
          break;
        case "status":
          status = r.Value;
          break;
        default:
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
        }
        } catch (Exception e__)
        {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      if (isEmptyElement) return;

      // Reads nested nodes until this element's end tag, skipping non-element nodes. An empty
      // element returned earlier, so this loop never runs past a self-closing tag.
      while (r.Read())
      {
        if(r.NodeType == XmlNodeType.EndElement)
          return;
        if(r.NodeType != XmlNodeType.Element)
          continue;

        AciBase chld = ClassFactory.CreateObject(r.Name);
        child.Add(chld);
        chld.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn()
    {
      // id 12 gives "mgmtrule-12".
      string __retStr = string.Format(@"mgmtrule-{0}", id.ToString());
      return __retStr;
    }

    /// <summary>
    /// Fixed parent dn, shared with ActrlMgmtAuxFlt.
    /// </summary>
    public string MakePDn()
    {
      //only for object which supports pDN
      string __retStr = string.Format(@"sys/actrl/aux");
      return __retStr;
    }
  }
}
