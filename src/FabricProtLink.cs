/*
 * Holds a named managed object read from XML and written back to it. LoadFromXml fills the fields
 * from recognised attributes, parses id with XmlConvert, keeps unknown or unparsable attributes in
 * xtraProperty, and loads nested elements as children through ClassFactory. WriteXml writes every
 * field, then the children, but only under WriteXmlOption.All. The name field supplies the rn
 * through MakeRn and Meta's plnk-{name} pattern.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
namespace Calranex.Aci {
  public class FabricProtLink : ManagedObject {
    public static string[] AccessPrivilege = new string[] { "admin"};
    static Dictionary<string, int> propertyIndex;
    public FabricProtLink()
    {
    }
    /// <summary>
    /// Sets the parent first, then registers with it. A null pMo throws on the AddManagedObject
    /// call.
    /// </summary>
    public FabricProtLink(ManagedObject pMo)
    {
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }
    private string childAction;
    private string descr;
    /// <summary>
    /// Held as uint, so a negative or non-numeric id attribute fails to parse and is kept in
    /// xtraProperty instead.
    /// </summary>
    private uint id;
    private string lcOwn;
    private string modTs;
    private string name;

    protected internal string ChildAction { get { return childAction; }  }
    public string Descr { get { return descr; }  }
    public uint Id { get { return id; }  }
    public string LcOwn { get { return lcOwn; }  }
    public string ModTs { get { return modTs; }  }
    public string Name { get { return name; }  }
    /// <summary>
    /// Descr is ReadWrite and limited to 0–128 characters drawn from letters, digits, space and the
    /// listed punctuation.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
    /// <summary>
    /// Name is the Naming property: 1–64 letters, digits, '-', '.', ':' or '_', and it fills the
    /// {name} slot of Meta's rn pattern.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"  });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
    /// <summary>
    /// Lists eight descriptors; Dn, Rn and Status have no backing fields declared in this class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricProtLink", "fabricProtLink", "plnk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {  DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta } );
    private const uint FLD_MASK0 = 0xFU;
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml (w, "fabricProtLink",option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty())
      {
        return;
      }
      w.WriteStartElement((string)localName);
      // Unlike some similar writers, each attribute here is guarded only by the option, so under
      // All every attribute is emitted even when its field is null.
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"childAction", childAction); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"descr", descr); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"dn", dn); }
      // The id attribute is always written; an id that was never loaded comes out as "0".
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"id", XmlConvert.ToString((UInt32)id)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"lcOwn", lcOwn); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"modTs", modTs); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString((string)"name", name); }
      // Falls back to dn when rn is empty, keeping the text after the last '/' outside square
      // brackets, e.g. "uni/x/plnk-a" gives "plnk-a".
      if (option == WriteXmlOption.All) w.WriteAttributeString((string)"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All) w.WriteAttributeString((string)"status", status);
      childWriteXml(w,option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving onto attributes, where IsEmptyElement would no longer describe the
      // element.
      bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try{
        switch(r.Name){
          case "childAction" :
            childAction = r.Value;
            break;
          case "descr" :
            descr = (r.Value);
            break;
          case "dn" :
            dn = (r.Value);
            break;
          case "id" :
            id = XmlConvert.ToUInt32(r.Value);
            break;
          case "lcOwn" :
            lcOwn = (r.Value);
            break;
          case "modTs" :
            modTs = (r.Value);
            break;
          case "name" :
            name = (r.Value);
            break;
          case "rn" :
            // Uses dn only if the dn attribute was read earlier in this element; otherwise an
            // empty rn stays empty.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
          case "status" :
            status = r.Value;
            break;
          default :
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        }
        catch(Exception) {
          // Catches parse failures and duplicate keys alike, storing the raw attribute text
          // without touching the typed field.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
     if (isEmpty) { return; } 
      while(r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // Each nested element becomes a child object that reads its own subtree before the loop
        // continues.
        AciBase acb = ClassFactory.CreateObject(r.Name);
        child.Add(acb);
        acb.LoadFromXml(r,Acihandle);
      }
    }
    public override string MakeRn() {
      // For example, a name of "a" gives "plnk-a", matching Meta's rn pattern.
      return string.Format("plnk-{0}", name);
    }
    public string MakePDn() {
      return string.Format("None");
    }
   }
}
