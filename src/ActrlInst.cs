/*
 * Converts one read-only object, whose relative name is always "inst", between XML and string
 * fields. LoadFromXml copies the current element's attributes into fields and keeps unknown ones
 * in xtraProperty. It then creates nested objects through ClassFactory and loads them from the
 * same reader with the same handle. WriteXml writes the fields back as attributes and recurses
 * through childWriteXml. The dn, rn, status, child, xtraProperty and dirtyMask0 members used here
 * are not declared in this class, so they come from ManagedObject or its bases.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  public class ActrlInst : ManagedObject
  {
    public static string [] AccessPrivilege = {"admin", "tenant-security"};
    public static readonly AciPropertyMeta AccCtrlMeta = new AciPropertyMeta("AccCtrl", "accCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(ip-tiny-frag){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LogClrIntvlMeta = new AciPropertyMeta("LogClrIntvl", "logClrIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1000-2800"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The relative-name pattern "inst" given here must agree with MakeRn; childAction has no
    /// descriptor in this list, though LoadFromXml and WriteXml both handle it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlInst", "actrlInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-security"}, new[] {AccCtrlMeta, AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, LogClrIntvlMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta});
    string accCtrl;
    string adminSt;
    string childAction;
    string ctrl;
    string lcOwn;
    string logClrIntvl;
    string modTs;
    string monPolDn;
    string name;
    string operErr;
    const uint FLD_MASK0 = 15u;
    public ActrlInst()
    {
    }
    /// <summary>
    /// Links both ways, parent first: the object records pMo as its parent, then registers itself
    /// among pMo's children.
    /// </summary>
    public ActrlInst(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns FLD_MASK0 outright instead of OR-ing it in, so any earlier contents of dirtyMask0
    /// are replaced.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }
    public string AccCtrl
    {
      get
      {
        return accCtrl;
      }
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

    public string Ctrl
    {
      get
      {
        return ctrl;
      }
    }

    public string LcOwn
    {
      get
      {
        return lcOwn;
      }
    }

    public string LogClrIntvl
    {
      get
      {
        return logClrIntvl;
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

    public string OperErr
    {
      get
      {
        return operErr;
      }
    }

    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "actrlInst", option);
    }

    /// <summary>
    /// With Dirty nothing is written unless IsDirty is true. With All every field becomes an
    /// attribute. Any other option writes just the start tag, the children and the end tag, since
    /// each attribute is gated on All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("accCtrl", accCtrl);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("adminSt", adminSt);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("ctrl", ctrl);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("logClrIntvl", logClrIntvl);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("monPolDn", monPolDn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("name", name);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("operErr", operErr);
      // If rn is empty but dn is set, rn is derived by deleting everything up to the last slash
      // outside square brackets, tracked by the balancing group d. For example "sys/actrl/inst"
      // gives "inst" and "a/b-[x/y]" gives "b-[x/y]"; a dn without such a slash is written
      // unchanged.
      if (option == WriteXmlOption.All)
        if(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
          w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
        else
          w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
          w.WriteAttributeString("status", status);

      // Must come after the attributes, since XmlWriter accepts attributes only before content;
      // the same option is passed on for the children.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
      // Read before the attribute loop because, once the reader sits on an attribute,
      // IsEmptyElement no longer refers to the element; the flag decides below whether child nodes
      // follow.
      var isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        // An exception while handling one attribute, for example from Add in the default branch,
        // is caught per attribute: the raw value is stored in xtraProperty through the indexer and
        // the loop moves on.
        try
        {
        switch (r.Name)
        {
        case "accCtrl":
          accCtrl = r.Value;
          break;
        case "adminSt":
          adminSt = r.Value;
          break;
        case "childAction":
          childAction = r.Value;
          break;
        case "ctrl":
          ctrl = r.Value;
          break;
        case "dn":
          dn = r.Value;
          break;
        case "lcOwn":
          lcOwn = r.Value;
          break;
        case "logClrIntvl":
          logClrIntvl = r.Value;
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
        case "operErr":
          operErr = r.Value;
          break;
        case "rn":
          // Depends on attribute order: dn fills an empty rn only when the dn attribute came
          // earlier in the same element; otherwise rn is set to the empty value as read.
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
      // A self-closing element has no end tag, so reading further would consume the parent's
      // following nodes as if they were children.
      if (isEmptyElement) return;

      // Stops at the first end tag reached here. A nested object of this kind consumes its own
      // subtree through its end tag, so that end tag belongs to this element. Text, whitespace and
      // other node types are skipped.
      while (r.Read())
      {
        if(r.NodeType == XmlNodeType.EndElement)
          return;
        if(r.NodeType != XmlNodeType.Element)
          continue;

        // The factory picks the concrete type from the element name. The child joins the list
        // before it loads, so it stays listed even if its LoadFromXml throws.
        AciBase chld = ClassFactory.CreateObject(r.Name);
        child.Add(chld);
        chld.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn()
    {
      string __retStr = @"inst";
      return __retStr;
    }

    /// <summary>
    /// Fixed parent dn; joined with MakeRn it gives "sys/actrl/inst".
    /// </summary>
    public string MakePDn()
    {
      //only for object which supports pDN
      string __retStr = string.Format(@"sys/actrl");
      return __retStr;
    }
  }
}
