/*
 * Converts one object, named "mgmtauxflt-" plus its string id, between XML and typed fields.
 * LoadFromXml copies attributes into fields, parsing mgmtruleIndex as a ushort, then loads nested
 * elements through ClassFactory with the same reader and handle. WriteXml writes the fields back
 * and recurses through childWriteXml. Members such as dn, rn, status, child and xtraProperty are
 * inherited rather than declared here.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  public class ActrlMgmtAuxFlt : ManagedObject
  {
    public static string [] AccessPrivilege = {"admin", "tenant-security"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"default", "implicit"}, new string[] {"1-4294967295"});
    /// <summary>
    /// Typed ushort to match the mgmtruleIndex field, which LoadFromXml fills with
    /// XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta MgmtruleIndexMeta = new AciPropertyMeta("MgmtruleIndex", "mgmtruleIndex", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-1024"});
    public static readonly AciPropertyMeta MgmtruleidArrMeta = new AciPropertyMeta("MgmtruleidArr", "mgmtruleidArr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// id is the naming property and the only field MakeRn inserts into the relative name, so the
    /// pattern "mgmtauxflt-{id}" here and MakeRn's format string must stay in step.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlMgmtAuxFlt", "actrlMgmtAuxFlt", "mgmtauxflt-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-security"}, new[] {DnMeta, IdMeta, MgmtruleIndexMeta, MgmtruleidArrMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    string childAction;
    string id;
    /// <summary>
    /// Stays 0 until an mgmtruleIndex attribute parses, so WriteXml with All emits "0" for an
    /// element that lacked it.
    /// </summary>
    ushort mgmtruleIndex;
    string mgmtruleidArr;
    string modTs;
    string name;
    const uint FLD_MASK0 = 15u;
    public ActrlMgmtAuxFlt()
    {
    }
    /// <summary>
    /// Records pMo as parent first, then adds this object to pMo's children.
    /// </summary>
    public ActrlMgmtAuxFlt(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces dirtyMask0 with FLD_MASK0 rather than combining with it.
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
    public string Id
    {
      get
      {
        return id;
      }
    }

    public ushort MgmtruleIndex
    {
      get
      {
        return mgmtruleIndex;
      }
    }

    public string MgmtruleidArr
    {
      get
      {
        return mgmtruleidArr;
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

    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "actrlMgmtAuxFlt", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
      // Dirty writes nothing unless IsDirty holds, and even then writes no attributes, only the
      // element and its children, because each attribute needs All.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("id", id);
      // The int cast only selects an XmlConvert.ToString overload; every ushort fits, so 1024 is
      // written as "1024".
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("mgmtruleIndex", System.Xml.XmlConvert.ToString((int) mgmtruleIndex));
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("mgmtruleidArr", mgmtruleidArr);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("name", name);
      // Falls back to rn derived from dn by cutting up to the last slash outside square brackets:
      // "sys/actrl/aux/mgmtauxflt-3" gives "mgmtauxflt-3".
      if (option == WriteXmlOption.All)
        if(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
          w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
        else
          w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("status", status);

      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
      // Taken before the attribute loop, where IsEmptyElement would describe an attribute node
      // instead of the element.
      var isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
        switch (r.Name)
        {
        case "childAction":
          childAction = r.Value;
          break;
        case "dn":
          dn = r.Value;
          break;
        case "id":
          id = r.Value;
          break;
        case "mgmtruleIndex":
          // XmlConvert.ToUInt16 throws on text such as "abc" or "70000". The catch then leaves
          // mgmtruleIndex as it was and stores the raw text in xtraProperty under the key
          // Utils.FirstCharUpper returns.
          mgmtruleIndex = System.Xml.XmlConvert.ToUInt16(r.Value);
          break;
        case "mgmtruleidArr":
          mgmtruleidArr = r.Value;
          break;
        case "modTs":
          modTs = r.Value;
          break;
        case "name":
          name = r.Value;
          break;
        case "rn":
          // Only a dn attribute read earlier in this element can fill an empty rn here.
          if(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
            rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
        else
            rn = r.Value;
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

      while (r.Read())
      {
        if(r.NodeType == XmlNodeType.EndElement)
          return;
        if(r.NodeType != XmlNodeType.Element)
          continue;

        // The nested element loads with the same handle; it is added to child before loading, so
        // it remains listed if loading throws.
        AciBase chld = ClassFactory.CreateObject(r.Name);
        child.Add(chld);
        chld.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn()
    {
      // string.Format renders a null id as empty, giving "mgmtauxflt-"; id "3" gives
      // "mgmtauxflt-3".
      string __retStr = string.Format(@"mgmtauxflt-{0}", id);
      return __retStr;
    }

    /// <summary>
    /// Fixed parent dn, the same one ActrlMgmtAuxRule returns.
    /// </summary>
    public string MakePDn()
    {
      //only for object which supports pDN
      string __retStr = string.Format(@"sys/actrl/aux");
      return __retStr;
    }
  }
}
