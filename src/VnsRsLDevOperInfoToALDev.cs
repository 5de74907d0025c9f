/*
 * Maps one vnsRsLDevOperInfoToALDev XML element to an object and back. The static AciPropertyMeta
 * fields and the Meta record describe each attribute for callers that inspect the class, while the
 * private string fields hold the values. LoadFromXml fills those fields from the element's
 * attributes and then builds child objects recursively through ClassFactory. WriteXml writes the
 * fields out again, followed by the children. No property here has a setter, so values only come
 * from LoadFromXml. Output under WriteXmlOption.Dirty depends on the mask that MarkDirty sets.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// vnsRsLDevOperInfoToALDev
/// A target relation to a VNF(Virtual Network Function) that is connected to a network function.
/// </summary>
namespace Calranex.Aci
{
  public class VnsRsLDevOperInfoToALDev : ManagedObject
  {  
    /// <summary>
    /// Accesss privilege flags for nw-svc-device, admin  
    /// </summary> 
    public static string[] AccessPrivilege = { "admin", "nw-svc-device" };

    #region Property Dn
    /// <summary>
    /// Each property record below pairs the .NET name with the XML attribute name, gives the value
    /// type and access kind, and adds an optional regex pattern and a list of named values; Dn, Rn
    /// and TDn also carry the numbers 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property ForceResolve
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    #endregion

    #region Property LcOwn
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    #endregion

    #region Property ModTs
    /// <summary>
    /// The pattern accepts year-month-day, then T, then hh:mm:ss, with an optional three-digit
    /// fraction after a dot and an optional +hh:mm offset; "never" is also listed as a named value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    #endregion

    #region Property RType
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
    #endregion

    #region Property Rn
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property State
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
    #endregion

    #region Property StateQual
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
    #endregion

    #region Property Status
    /// <summary>
    /// Status and TDn are the only properties marked ReadWrite. The pattern accepts up to three
    /// comma-joined words taken from created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property TCl
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsALDev", "vnsLDevVip" }, new string[] { "0-4294967295" });
    #endregion

    #region Property TDn
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property TType
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
    #endregion

    #region Meta
    /// <summary>
    /// Class-level record: the class name, the element name used by WriteXml, the short name
    /// rsLDevOperInfoToALDev, OutputOnly access, an empty child-class list, the same two privileges
    /// as AccessPrivilege, and all twelve property records.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLDevOperInfoToALDev", "vnsRsLDevOperInfoToALDev", "rsLDevOperInfoToALDev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    #endregion
      
    public VnsRsLDevOperInfoToALDev() 
    {}

    /// <summary>
    /// Links the two objects both ways: this object first records pMo as its parent, and then
    /// pMo.AddManagedObject receives it. A null pMo ends in an exception at the AddManagedObject
    /// call at the latest.
    /// </summary>
    public VnsRsLDevOperInfoToALDev(ManagedObject pMo) 
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces the mask rather than OR-ing into it, so all four low bits (0xf) end up set.
    /// WriteXml in this class never tests single bits, so the mask only matters through IsDirty.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = VnsRsLDevOperInfoToALDev.FLD_MASK0;
    }

    /// <summary>
    /// These are filled only by LoadFromXml. dn, rn, status, child and xtraProperty are declared
    /// outside this class.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;

    #region ReadWrite Properties

    protected internal string ChildAction
    {
      get{
        return childAction;
      }
    }
    public string ForceResolve
    {
      get{
        return forceResolve;
      }
    }
    public string LcOwn
    {
      get{
        return lcOwn;
      }
    }
    public string ModTs
    {
      get{
        return modTs;
      }
    }
    public string RType
    {
      get{
        return rType;
      }
    }
    public string State
    {
      get{
        return state;
      }
    }
    public string StateQual
    {
      get{
        return stateQual;
      }
    }
    public string TCl
    {
      get{
        return tCl;
      }
    }
    public string TDn
    {
      get{
        return tDn;
      }
    }
    public string TType
    {
      get{
        return tType;
      }
    }
    #endregion

    #region NonEditable Properties

    #endregion
    
    #region Child Collections
    #endregion
    
    private const uint FLD_MASK0 = 0xfu;
    #region Child Access

    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add((AciBase)mo);
    }
    #endregion

    /// <summary>
    /// Writes attributes and unknown subtree of mo to xml with local name and option
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Supplies the class's own element name, so both overloads produce the same output.
      WriteXml(w, "vnsRsLDevOperInfoToALDev", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under Dirty, an object that IsDirty reports as clean writes no element at all, not even an
      // empty one.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      // Each attribute is written only under All. Under any other option the element is still
      // opened and closed and still gets its children, but it carries no attributes.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("forceResolve", forceResolve);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rType", rType);
      // When rn is empty, it is derived from dn. The regex removes everything up to the last '/'
      // that lies outside square brackets. For example, "a/b/rs-[x/y]" gives "rs-[x/y]", because
      // the '/' inside the brackets is skipped by the depth counter d.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("state", state);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("stateQual", stateQual);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tDn", tDn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tType", tType);
      // Children must be written after every attribute and before WriteEndElement, because
      // XmlWriter rejects attributes once child content has started.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // This is read before moving onto the attributes, because IsEmptyElement is false while the
      // reader sits on an attribute node.
      bool skipRead = r.IsEmptyElement;
      SetHandle(Acihandle); 
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "forceResolve":
              this.forceResolve = r.Value;
              break;
            case "lcOwn":
              this.lcOwn = r.Value;
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "rType":
              this.rType = r.Value;
              break;
            case "rn":
              // The same regex rebuilds rn from dn, but only if dn was read earlier. If the dn
              // attribute comes after an empty rn, rn stays empty.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "state":
              this.state = r.Value;
              break;
            case "stateQual":
              this.stateQual = r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "tCl":
              this.tCl = r.Value;
              break;
            case "tDn":
              this.tDn = r.Value;
              break;
            case "tType":
              this.tType = r.Value;
              break;
            default:
              // Unknown attributes go to xtraProperty under a key with a leading capital letter.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception)
        {
          // Add throws ArgumentException when the key already exists, for example when "foo" and
          // "Foo" both map to "Foo". The indexer then overwrites the value, so the later attribute
          // wins. Any other exception inside the switch also lands here.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no child nodes and no end tag to read, so the loop below would run
      // into the parent's content.
      if (skipRead)
        return;
      while (r.Read())
      {
        // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here is
        // this element's end tag.
        if (r.NodeType == XmlNodeType.EndElement)
          return;
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // Each child element becomes an object named by its tag. It is added to child before it
        // loads, and it receives the same handle.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// This always returns the fixed text "None", whatever the object's state.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }

  }
  
}
