/*
 * Maps an object named by a target dn between fields and XML, adding a monPolDn attribute to the
 * usual set; its metadata marks it OutputOnly. LoadFromXml reads attributes in document order into
 * fields or xtraProperty. It then walks nested elements, creating each through ClassFactory and
 * letting it load its own subtree. WriteXml writes the attributes, then the children. MakeRn forms
 * "rtcompNicAdj-[tDn]", and Meta records the property metas plus three class names that the other
 * two metas leave empty.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class HvsRtNicAdj : ManagedObject
{

public HvsRtNicAdj(){}

/// <summary>
/// Sets the parent and adds this object to the parent's children. pMo is used directly, so it must
/// be non-null.
/// </summary>
public HvsRtNicAdj(ManagedObject pMo)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

/// <summary>
/// Also stores tDn, the Naming property that MakeRn turns into the rn.
/// </summary>
public HvsRtNicAdj(ManagedObject pMo,string tDn)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);

    this.tDn = tDn;
  }

    /// <summary>
    /// Replaces the whole mask with the constant, so IsDirty is true afterwards and Dirty writes
    /// include this element.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
}

protected internal string ChildAction {get {return childAction;}}
 public string LcOwn {get {return lcOwn;}}
 public string ModTs {get {return modTs;}}
 public string MonPolDn {get {return monPolDn;}}
 public string TCl {get {return tCl;}}
 public string TDn {get {return tDn;}}

    /// <summary>
    /// Adds mo to child after a cast that throws for a non-AciBase argument.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "hvsRtNicAdj", option);
    }

    /// <summary>
    /// A clean object under Dirty writes nothing, children included. Because each attribute is
    /// written only for All, any other option emits the element with no attributes around its
    /// children's output.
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

      // monPolDn is written in alphabetical position among the attributes, like the others.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("monPolDn", monPolDn);
        
      // Rebuilds a missing rn from dn by deleting everything up to the last slash at bracket depth
      // zero. The d group pushes on "[" and pops on "]", and the conditional rejects a match with
      // brackets still open. For dn "s/t/rtcompNicAdj-[u/v]" this writes "rtcompNicAdj-[u/v]".
      // With no such slash, dn is written as is.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);

      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);


      // Children nest inside this element because they are written before its end tag.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before any attribute move, since IsEmptyElement is false while the reader is
      // positioned on an attribute.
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

            case "monPolDn":
            monPolDn = r.Value;
            break;

            case "rn":
            // Uses dn only if it has already been read. An empty rn listed before dn therefore
            // stays empty.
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
            // Unlisted attributes land in xtraProperty under the Utils.FirstCharUpper form of
            // their name.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }catch
        {
          // An exception in any case, whether from Add or the regex, is absorbed. The value is
          // then set through the indexer, so a repeated key ends up with the later value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }


      // Self-closing elements have no children, and reading further would take nodes belonging to
      // the parent.
      if (isEmpty)
        return;

      // The loop ends at the first end tag, which is this element's own, because each child loads
      // through its own end tag. Non-element nodes are ignored. Each child goes into child first
      // and then loads with the same handle.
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

    public override string MakeRn()
    {
      // tDn "u/v" gives "rtcompNicAdj-[u/v]", and null gives "rtcompNicAdj-[]". The brackets
      // shield slashes in tDn from the rn regex.
      return string.Format("rtcompNicAdj-[{0}]", tDn);
    }

    public string MakePDn()
    {
      // Returns "None" unconditionally.
      return string.Format("None");
    }


    /// <summary>
    /// Matches the privilege list given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[]
    {
      "admin",
      "vmm-connectivity",
    };
	/// <summary>
	/// status is the only ReadWrite property and tDn the only Naming one; monPolDn, like the rest,
	/// is ReadOnly.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compDNic", "compHpNic", "compMgmtNic", "compNic", "compPpNic", "compVNic", "defaultValue", "unspecified", }, new string[]{"0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
	public static readonly AciMoMeta Meta;

/// <summary>
/// Field initializers for the property metas complete before this runs, so each array entry,
/// MonPolDnMeta included, is already built.
/// </summary>
static HvsRtNicAdj()
{
	Meta = new AciMoMeta("HvsRtNicAdj", "hvsRtNicAdj", "rtcompNicAdj-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst", }, new string[]{ "admin", "vmm-connectivity", }, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}

   /// <summary>
   /// Mask MarkDirty assigns to dirtyMask0, with the low four bits set.
   /// </summary>
   private const uint FLD_MASK0 = 0xFU;
   private string childAction;
 private string lcOwn;
 private string modTs;
 private string monPolDn;
 private string tCl;
 private string tDn;
}
}
