/*
 * Maps an object named by a target dn between string fields and XML, and its metadata marks it
 * OutputOnly. Loading reads the element's attributes into fields and puts unrecognised ones in
 * xtraProperty. It then creates each nested element through ClassFactory and lets it load itself
 * from the same reader. Writing reverses this, emitting attributes and then children. MakeRn
 * builds the relative name "rtcompMgmtPol-[tDn]", which matches the naming pattern in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class HvsRtMgmtPol : ManagedObject
{

public HvsRtMgmtPol(){}

/// <summary>
/// Registers the parent and adds this object to the parent's child list, so a null pMo throws.
/// </summary>
public HvsRtMgmtPol(ManagedObject pMo)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

/// <summary>
/// After linking to the parent, stores the naming value tDn that MakeRn wraps in brackets.
/// </summary>
public HvsRtMgmtPol(ManagedObject pMo,string tDn)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);

    this.tDn = tDn;
  }

    /// <summary>
    /// Overwrites any earlier mask with the constant, so IsDirty becomes true and a Dirty write
    /// includes this element.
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
    /// Casts to AciBase before adding, and throws if mo is not one.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "hvsRtMgmtPol", option);
    }

    /// <summary>
    /// Under the Dirty option, a clean object is skipped entirely with its children. All attributes
    /// are written only for All, so any other option produces an element without attributes that
    /// still contains its children.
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
        
      // If rn was never set but dn was, the regex removes the prefix of dn ending at its last
      // slash outside square brackets. The balancing group d counts open brackets, and the
      // conditional requires depth zero before that slash. With dn "p/q/rtcompMgmtPol-[m/n]" the
      // written rn is "rtcompMgmtPol-[m/n]".
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);


      // Emits children inside this element, after its attributes.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Must be read while the reader is still on the element node; on an attribute node
      // IsEmptyElement is false.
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
            // Derives rn from dn only if dn was read earlier in attribute order. An empty rn seen
            // first stays empty.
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

            default:
            // Any other attribute is kept under the key Utils.FirstCharUpper gives for its name.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }catch
        {
          // Exceptions from any case, including Add and the regex, are swallowed. The value then
          // goes in through the indexer, replacing an existing entry.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }


      // Returning here keeps the reader from consuming the parent's following nodes when the
      // element is self-closing.
      if (isEmpty)
        return;

      // Each nested element becomes a ClassFactory object, added to child and then loaded with the
      // same handle. Non-element nodes are skipped, and the first end tag reached is this
      // element's own, since each child consumes its own subtree.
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
    /// tDn "m/n" gives "rtcompMgmtPol-[m/n]", and a null tDn gives "rtcompMgmtPol-[]". The brackets
    /// make the rn regex treat slashes inside tDn as part of the name.
    /// </summary>
    public override string MakeRn()
    {
      return string.Format("rtcompMgmtPol-[{0}]", tDn);
    }

    public string MakePDn()
    {
      // Returns the fixed text "None" in every case.
      return string.Format("None");
    }


    /// <summary>
    /// Same privilege names as passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[]
    {
      "admin",
      "vmm-connectivity",
    };
	/// <summary>
	/// Of these metas, status alone is ReadWrite and tDn alone is Naming.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compMgmtNic", "defaultValue", "unspecified", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciMoMeta Meta;

/// <summary>
/// Runs after the property meta initializers, so the array passed here holds no null entries.
/// </summary>
static HvsRtMgmtPol()
{
	Meta = new AciMoMeta("HvsRtMgmtPol", "hvsRtMgmtPol", "rtcompMgmtPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "vmm-connectivity", }, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}

   /// <summary>
   /// Constant MarkDirty assigns to dirtyMask0, with the low four bits set.
   /// </summary>
   private const uint FLD_MASK0 = 0xFU;
   private string childAction;
 private string lcOwn;
 private string modTs;
 private string tCl;
 private string tDn;
}
}
