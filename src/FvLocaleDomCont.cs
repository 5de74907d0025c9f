// Description: This class defines FvLocaleDomCont core properties and methods
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// Holds a locale domain container object that is loaded from XML attributes and written back as an
/// fvLocaleDomCont element. Loading fills the four own fields plus dn, rn and status, and sends any
/// other attribute to xtraProperty. It then reads nested elements into child objects made by
/// ClassFactory until the closing tag. Writing mirrors this: attributes are written only for
/// WriteXmlOption.All, followed by childWriteXml. The meta fields repeat the property set, with
/// Name and Status marked ReadWrite.
/// </summary>
public class FvLocaleDomCont:ManagedObject
{
  public   FvLocaleDomCont():base() { } 
  /// <summary>
  /// Links to the parent first and then adds itself to the parent's list, so each side refers to
  /// the other.
  /// </summary>
  public   FvLocaleDomCont(ManagedObject pMo) 
   { 
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
   }
  private string childAction;
  private string lcOwn;
  private string modTs;
  private string name;
  public static string[] AccessPrivilege = {"admin"};

  private const uint FLD_MASK0 = 15u;
  /// <summary>
  /// Overwrites the mask with 15, so exactly the four low bits are set afterwards.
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
    WriteXml(w, "fvLocaleDomCont", option);
  }
  public  override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    // Under Dirty, a clean object is skipped together with its children. Any option other than All
    // writes a bare element that holds only its children.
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
      // Falls back to deriving rn from dn when rn is empty. The greedy pattern strips everything
      // up to the last slash at bracket depth zero. For example, dn "uni/ldomcont" yields
      // "ldomcont", and "a/b-[c/d]/e" yields "e".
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
    // Must be read before the attribute walk, since IsEmptyElement reports false once the reader
    // sits on an attribute.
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
                    // Uses dn only if the dn attribute was read before rn.
                    rn= string.IsNullOrEmpty(v) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : v;
                    break;
                case "status":
                    status= v;
                    break;
                default:
                        // The name is stored with its first letter upper-cased. If Add throws, the
                        // catch below writes the value through the indexer instead, so the
                        // attribute is not lost.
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
	    // Each nested element becomes a child. The first end element reached ends the load, which
	    // relies on each child's LoadFromXml consuming its own closing tag. Non-element nodes are
	    // skipped.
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
public string MakePDn(){ return String.Format("None");}	
public static readonly AciPropertyMeta DnMeta 
    = new AciPropertyMeta("Dn", "dn", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                0u,
                256u, null, new string[] { }, new string[] {"0-4294967295" });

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

/// <summary>
/// The name pattern allows up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
/// </summary>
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
/// Names FvLocaleDomDef in its class list. "ldomcont" is a fixed string with no key placeholder,
/// unlike the keyed form in FvLocaleDomDef.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvLocaleDomCont","fvLocaleDomCont",
"ldomcont",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {	"FvLocaleDomDef",}
, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

	}
}
