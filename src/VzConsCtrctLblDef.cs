using System;
using System.Linq;
using System.Text.RegularExpressions;

using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
///<summary>
///Contract Label Base Definition
///
///
///This class is generated. Do not edit.
///</summary>
public class VzConsCtrctLblDef : ManagedObject {

    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string tag;

    private const uint FLD_MASK0 = 15u;

    public static string[] AccessPrivilege = new string[] { "admin"};

    // Property metadata.
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { "0-4294967295" });


    public static readonly AciMoMeta Meta = new AciMoMeta("VzConsCtrctLblDef", "vzConsCtrctLblDef", "cCtrctLblD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta });

    public VzConsCtrctLblDef() {
    }

    public VzConsCtrctLblDef(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return this.childAction; } }

    #region "Properties"
    // Access control for MO property.
    public string Descr {
        get {
          return this.descr;
        }
    }

    // Access control for MO property.
    public string LcOwn {
        get {
          return this.lcOwn;
        }
    }

    // Access control for MO property.
    public string ModTs {
        get {
          return this.modTs;
        }
    }

    // Access control for MO property.
    public string Name {
        get {
          return this.name;
        }
    }

    // Access control for MO property.
    public string OwnerKey {
        get {
          return this.ownerKey;
        }
    }

    // Access control for MO property.
    public string OwnerTag {
        get {
          return this.ownerTag;
        }
    }

    // Access control for MO property.
    public string Tag {
        get {
          return this.tag;
        }
    }
    #endregion

    #region "Add-ChildMO"
    public void AddChild(ManagedObject mo) {
      this.child.Add(mo);
    }
    #endregion

    #region "GenXml"
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "vzConsCtrctLblDef", option);
    }


    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty())
      {
        return;
      }
            
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", this.childAction);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("descr", this.descr);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dn", this.dn);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("modTs", this.modTs);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("name", this.name);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("ownerKey", this.ownerKey);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("ownerTag", this.ownerTag);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", this.status);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("tag", this.tag);
      }

      childWriteXml(w, option);

      w.WriteEndElement();
    }

    #endregion

    #region "Load from XML"
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      bool isEmpty = r.IsEmptyElement;
      this.SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "childAction": this.childAction = r.Value; break;
            case "descr": this.descr = r.Value; break;
            case "dn": this.dn = r.Value; break;
            case "lcOwn": this.lcOwn = r.Value; break;
            case "modTs": this.modTs = r.Value; break;
            case "name": this.name = r.Value; break;
            case "ownerKey": this.ownerKey = r.Value; break;
            case "ownerTag": this.ownerTag = r.Value; break;
            case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
            case "status": this.status = r.Value; break;
            case "tag": this.tag = r.Value; break;
            default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        }
        catch
        {
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      if (isEmpty)
      {
        return;
      }

      // Loop thru all elements, and add them into the list.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }

        if (r.NodeType != XmlNodeType.Element)
        {
          continue;
        }

        AciBase moChild = ClassFactory.CreateObject(r.Name);
        this.child.Add(moChild);
        moChild.LoadFromXml(r, Acihandle);
      }
    }
    #endregion

    #region "Rn/Dn"
    // Format string for RN.
    public override string MakeRn()
    {
      return string.Format("cCtrctLblD-{0}", this.name);
    }

    public string MakePDn()
    {
      return "None";
    }
    #endregion
  }
}
