/*
 * Maps an object named by a target dn between its string fields and XML, and its metadata marks it
 * OutputOnly. LoadFromXml fills the fields from the element's attributes and puts unknown
 * attributes in xtraProperty. It then builds each child element through ClassFactory and loads it
 * recursively. WriteXml emits the same attributes followed by the children's output, and MakeRn
 * builds the relative name from tDn. The static property metas and Meta describe each attribute
 * and the naming pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class HvsRtLNode : ManagedObject
{

public HvsRtLNode(){}

/// <summary>
/// Links both ways: records pMo as the parent and adds this object to pMo's children. pMo must not
/// be null, since a method is called on it directly.
/// </summary>
public HvsRtLNode(ManagedObject pMo)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

/// <summary>
/// Same linking as the one-argument constructor, then sets tDn, the only property whose meta is
/// marked Naming, so MakeRn has its input.
/// </summary>
public HvsRtLNode(ManagedObject pMo,string tDn)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);

    this.tDn = tDn;
  }

    /// <summary>
    /// Assigns the mask outright rather than OR-ing into it. IsDirty then lets WriteXml with the
    /// Dirty option emit this element.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
}

protected internal string ChildAction {get {return childAction;}}
 public string LcOwn {get {return lcOwn;}}
 public string ModTs {get {return modTs;}}
 public string TCl {get {return tCl;}}
 public string TDn {get {return tDn;}}

    /// <summary>
    /// The cast throws if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "hvsRtLNode", option);
    }

    /// <summary>
    /// Under Dirty, an object that is not dirty writes nothing, not even its children. Every
    /// attribute below is guarded by All, so a dirty object under any other option yields a bare
    /// element wrapping only its children's output.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
        
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", dn);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
        
      // When rn is unset but dn is known, rn is derived from dn. The regex tracks bracket depth
      // with the balancing group d and strips everything up to the last slash at depth zero. For
      // dn "a/b/rtfvLNode-[x/y]" it removes "a/b/" and writes "rtfvLNode-[x/y]". A dn with no such
      // slash is written unchanged.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);


      // Children are written after the attributes and before the end tag, so they nest inside this
      // element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement is captured before moving onto the attributes, because once the reader sits
      // on an attribute node it reports false.
      bool isEmpty = r.IsEmptyElement; // can not set handle to null for normal case
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try{
          switch (r.Name)
          {
            case "childAction":
            childAction = r.Value;
            break;

            case "dn":
            dn = r.Value;
            break;

            case "lcOwn":
            lcOwn = r.Value;
            break;

            case "modTs":
            modTs = r.Value;
            break;

            case "rn":
            // Attributes arrive in document order, so an empty rn is rebuilt from dn only when dn
            // appeared earlier. Otherwise rn stays empty.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
            break;

            case "status":
            status = r.Value;
            break;

            case "tCl":
            tCl = r.Value;
            break;

            case "tDn":
            tDn = r.Value;
            break;

            // Attributes without a case are kept in xtraProperty, keyed by what
            // Utils.FirstCharUpper returns for the name.
            default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }catch
        {
          // Any exception inside the switch, such as one from Add or from the rn regex, is
          // swallowed, and the value is stored through the indexer instead. For a repeated name,
          // the later value therefore wins.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }


      // A self-closing element has no content, and reading on would consume the parent's following
      // nodes.
      if (isEmpty)
        return;

      // Stops at the first end tag at this level and skips text and other non-element nodes. Each
      // child is added to child before it loads, and it loads with the same handle. Because the
      // child's loader consumes its own subtree, the next Read resumes after it.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
          break;

        if (r.NodeType != XmlNodeType.Element)
          continue;


        AciBase obj = ClassFactory.CreateObject(r.Name);
        child.Add(obj);
        obj.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Wraps tDn in brackets, so tDn "x/y" gives "rtfvLNode-[x/y]". The brackets keep slashes in
    /// tDn from counting as separators in the rn regex. A null tDn gives "rtfvLNode-[]".
    /// </summary>
    public override string MakeRn()
    {
      return string.Format("rtfvLNode-[{0}]", tDn);
    }

    public string MakePDn()
    {
      // Always the literal "None", whatever the object's state.
      return string.Format("None");
    }


    /// <summary>
    /// Holds the same two privileges Meta is built with.
    /// </summary>
    public static string[] AccessPrivilege = new string[]
    {
      "admin",
      "vmm-connectivity",
    };
	/// <summary>
	/// Only status is ReadWrite and only tDn is Naming; every other property here is ReadOnly.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvVNode", "unspecified", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciMoMeta Meta;

/// <summary>
/// Static field initializers run before this body, so every property meta in the array is already
/// set.
/// </summary>
static HvsRtLNode()
{
	Meta = new AciMoMeta("HvsRtLNode", "hvsRtLNode", "rtfvLNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "vmm-connectivity", }, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}

   /// <summary>
   /// The mask MarkDirty assigns, with the low four bits set.
   /// </summary>
   private const uint FLD_MASK0 = 0xFU;
   private string childAction;
 private string lcOwn;
 private string modTs;
 private string tCl;
 private string tDn;
}
}
