// Description: This class defines FvLocaleDomDef core properties and methods
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// Holds a locale domain definition identified by domPKey, read from XML attributes and written
/// back as an fvLocaleDomDef element. The key comes either from the two-argument constructor or
/// from the domPKey attribute during LoadFromXml, and MakeRn builds the relative name domdef-[key]
/// from it. Loading and writing follow a single path: known attributes go to fields, others to
/// xtraProperty, and nested elements become children made by ClassFactory. Attributes are written
/// only under WriteXmlOption.All. The metadata marks DomPKey as its only Naming property.
/// </summary>
public class FvLocaleDomDef:ManagedObject
{
  public   FvLocaleDomDef():base() { } 
  public   FvLocaleDomDef(ManagedObject pMo) 
   { 
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
   }
  /// <summary>
  /// Registers with the parent exactly as the one-argument form does. The key is assigned only
  /// after AddManagedObject returns, so that call still sees domPKey as null.
  /// </summary>
  public   FvLocaleDomDef(ManagedObject pMo,string domPKey) 
   { 
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
    this.domPKey = domPKey;
   }
  private string childAction;
  private string domPKey;
  /// <summary>
  /// Kept as text exactly as loaded; nothing here parses it as a number.
  /// </summary>
  private string epCount;
  private string lcOwn;
  private string modTs;
  private string name;
  public static string[] AccessPrivilege = {"admin"};

  private const uint FLD_MASK0 = 15u;
  /// <summary>
  /// Sets the mask to 15, binary 1111, and clears any higher bits.
  /// </summary>
  public override void MarkDirty(  )
  {
    dirtyMask0 = FLD_MASK0;
  }

  protected internal  string ChildAction
  {
    get {
      return childAction;
    }
  }
  public  string DomPKey
  {
    get {
      return domPKey;
    }
  }
  public  string EpCount
  {
    get {
      return epCount;
    }
  }
  public  string LcOwn
  {
    get {
      return lcOwn;
    }
  }
  public  string ModTs
  {
    get {
      return modTs;
    }
  }
  public  string Name
  {
    get {
      return name;
    }
  }
  public  void AddChild(ManagedObject mo)
  {
    child.Add(mo);
  }
  public  override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
  {
    WriteXml(w, "fvLocaleDomDef", option);
  }
  public  override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    // A clean object under Dirty writes nothing, not even its children. Only All writes
    // attributes, so other options produce an element holding just its children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
      w.WriteAttributeString("domPKey", domPKey);
    }
    if (option == WriteXmlOption.All)
    {
      w.WriteAttributeString("epCount", epCount);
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
      w.WriteAttributeString("name", name);
    }
    if (option == WriteXmlOption.All)
    {
      // With rn empty and dn set, everything up to the last slash outside brackets is removed. The
      // greedy pattern keeps slashes inside a bracketed key, so dn "uni/x/domdef-[a/b]" yields
      // "domdef-[a/b]" rather than "b]".
      string attRn = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
      w.WriteAttributeString("rn", attRn);
    }
    if (option == WriteXmlOption.All)
    {
      w.WriteAttributeString("status", status);
    }
    childWriteXml(w, option);
    w.WriteEndElement();
  }
  public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null)
  {
    // Read before moving to the attributes, because IsEmptyElement is false on an attribute node.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    string c="";
    string v="";

    while (r.MoveToNextAttribute())
    {
      c = r.Name;
      v = r.Value;
      try
        {
            switch (c)
            {
                case "childAction":
                    childAction= v;
                    break;
                case "dn":
                    dn= v;
                    break;
                case "domPKey":
                    // Overwrites any key passed to the constructor, which changes what MakeRn
                    // returns.
                    domPKey= v;
                    break;
                case "epCount":
                    epCount= v;
                    break;
                case "lcOwn":
                    lcOwn= v;
                    break;
                case "modTs":
                    modTs= v;
                    break;
                case "name":
                    name= v;
                    break;
                case "rn":
                    rn= string.IsNullOrEmpty(v) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : v;
                    break;
                case "status":
                    status= v;
                    break;
                default:
                        // If Add throws, for instance on a name already stored, the catch assigns
                        // the value through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
      catch(Exception)
      {
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    if (isEmpty)
      return;
	    // Loads each nested element as a child until the first end element, which relies on each
	    // child reading through its own closing tag. Other node types are skipped.
	    while (r.Read())
        {
			if (r.NodeType == XmlNodeType.EndElement)
                        return;
                if (r.NodeType != XmlNodeType.Element)
                        continue;
                AciBase p_mo;
                p_mo = ClassFactory.CreateObject((r.Name));
                child.Add(p_mo);
                p_mo.LoadFromXml(r, Acihandle);
        }

}
/// <summary>
/// For example, domPKey "k1" gives "domdef-[k1]". A null key gives "domdef-[]", since String.Format
/// renders a null argument as empty. The brackets let the rn pattern keep slashes inside the key.
/// </summary>
public override string MakeRn() { return String.Format("domdef-[{0}]",domPKey); }
public string MakePDn(){ return String.Format("None");}	
public static readonly AciPropertyMeta DnMeta 
    = new AciPropertyMeta("Dn", "dn", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                0u,
                256u, null, new string[] { }, new string[] {"0-4294967295" });

/// <summary>
/// The only property with AccessType.Naming, matching the key that MakeRn places in brackets.
/// </summary>
public static readonly AciPropertyMeta DomPKeyMeta 
    = new AciPropertyMeta("DomPKey", "domPKey", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
                0u,
                256u, null, new string[] { }, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta EpCountMeta 
    = new AciPropertyMeta("EpCount", "epCount", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                            null,
            null, null, new string[] { "defaultValue",}, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta LcOwnMeta 
    = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                            null,
            null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta ModTsMeta 
    = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                            null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never",}, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta NameMeta 
    = new AciPropertyMeta("Name", "name", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                            null,
            null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta RnMeta 
    = new AciPropertyMeta("Rn", "rn", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                0u,
                256u, null, new string[] { }, new string[] {"0-4294967295" });

public static readonly AciPropertyMeta StatusMeta 
    = new AciPropertyMeta("Status", "status", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                            null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });

/// <summary>
/// The form "domdef-{[DomPKey]}" mirrors MakeRn. It lists eight property metas, one more than the
/// other locale classes because of DomPKey and EpCount.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvLocaleDomDef","fvLocaleDomDef",
"domdef-{[DomPKey]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] { }
, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, DomPKeyMeta, EpCountMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

	}
}
