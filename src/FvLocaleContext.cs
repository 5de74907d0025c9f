// Description: This class defines FvLocaleContext core properties and methods
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// Holds a locale context object that is read from XML attributes and written back as an
/// fvLocaleContext element. LoadFromXml copies known attributes into private fields and sends any
/// others to xtraProperty. It then creates one child per nested element through ClassFactory and
/// loads each child recursively. WriteXml emits the attributes only under WriteXmlOption.All and
/// then passes the children to childWriteXml. The static meta fields describe the same six
/// properties for callers that work from metadata.
/// </summary>
public class FvLocaleContext:ManagedObject
{
  public   FvLocaleContext():base() { } 
  /// <summary>
  /// Sets the parent first and then registers this object in the parent's list, so the link runs
  /// both ways once construction ends.
  /// </summary>
  public   FvLocaleContext(ManagedObject pMo) 
   { 
     SetParentManagedObject(pMo);
     pMo.AddManagedObject(this);
   }
  /// <summary>
  /// These fields have getters only, and in this class only LoadFromXml assigns them, so an object
  /// built in code keeps null values until it is loaded.
  /// </summary>
  private string childAction;
  private string id;
  private string lcOwn;
  private string modTs;
  public static string[] AccessPrivilege = {"admin"};

  private const uint FLD_MASK0 = 15u;
  /// <summary>
  /// Replaces the whole mask with 15, binary 1111, so afterwards exactly the four low bits are set,
  /// whatever the mask held before.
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
  public  string Id
  {
    get {
      return id;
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
  public  void AddChild(ManagedObject mo)
  {
    child.Add(mo);
  }
  public  override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
  {
    WriteXml(w, "fvLocaleContext", option);
  }
  public  override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
    // Under Dirty, an object that is not dirty writes nothing, not even its children. Under any
    // option other than All, every attribute block below is skipped, so the element carries only
    // its children.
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
      w.WriteAttributeString("id", id);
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
      // When rn is empty and dn is set, rn is derived from dn. The pattern tracks bracket depth
      // with the balancing group d and, being greedy, removes everything up to the last slash that
      // lies outside brackets. For example, dn "uni/a/b-[x/y]" gives "b-[x/y]", because the slash
      // inside the brackets is not at depth zero.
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
    // Captured before moving to the attributes, because IsEmptyElement is false on an attribute
    // node; otherwise a self-closing element would enter the child loop below.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(Acihandle);
    string c="";
    string v="";

    while (r.MoveToNextAttribute())
    {
      c = r.Name;
      v = r.Value;
      // If a case throws, the catch stores the value in xtraProperty through the indexer, so the
      // attribute is still kept when Add fails.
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
                case "id":
                    id= v;
                    break;
                case "lcOwn":
                    lcOwn= v;
                    break;
                case "modTs":
                    modTs= v;
                    break;
                case "rn":
                    // Derives rn from dn only if the dn attribute appeared earlier in the
                    // attribute order.
                    rn= string.IsNullOrEmpty(v) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : v;
                    break;
                case "status":
                    status= v;
                    break;
                default:
                        // Unknown attributes are kept under a name whose first letter is
                        // upper-cased.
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
	    // Returns at the first end element. That is this element's own closing tag only if each
	    // child's LoadFromXml reads through its own closing tag. Text, whitespace and other
	    // non-element nodes are skipped.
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

public static readonly AciPropertyMeta IdMeta 
    = new AciPropertyMeta("Id", "id", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                            null,
            null, null, new string[] { "defaultValue",}, new string[] {"1-16000" });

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

public static readonly AciPropertyMeta RnMeta 
    = new AciPropertyMeta("Rn", "rn", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                0u,
                256u, null, new string[] { }, new string[] {"0-4294967295" });

/// <summary>
/// Status is the only ReadWrite property here. Its pattern allows up to three of created, modified
/// and deleted joined by commas, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta 
    = new AciPropertyMeta("Status", "status", typeof(string), 
                            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                            null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });

/// <summary>
/// Lists the six property metas in alphabetical order, together with the admin privilege that
/// AccessPrivilege also holds. The third argument, "fvLocale", is a fixed string with no key
/// placeholder.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvLocaleContext","fvLocaleContext",
"fvLocale",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] { }
, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

	}
}
