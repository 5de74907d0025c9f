/*
 * Maps one vnsRsLIfCtxToBD XML element to an object and back, using the same parts as the other
 * relation classes: property metadata, private fields, LoadFromXml and WriteXml. TDn is the only
 * settable property, and its setter marks its bit in dirtyMask0. Under WriteXmlOption.Dirty,
 * WriteXml tests five bits of that mask to choose which attributes to emit: dn, rn, status, the
 * extra properties and tDn. Unlike the sibling class, the numeric uid is parsed on load, and the
 * unknown attributes kept in xtraProperty are written back out.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// vnsRsLIfCtxToBD
/// Defines a logical B-Domain
/// Target of vnsRsLIfCtxToBD
/// </summary>
namespace Calranex.Aci
{
  public class VnsRsLIfCtxToBD : ManagedObject
  {  
    /// <summary>
    /// Accesss privilege flags for nw-svc-policy, admin  
    /// </summary> 
    public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };

    #region Property Dn
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property ForceResolve
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    #endregion

    #region Property LcOwn
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    #endregion

    #region Property ModTs
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    #endregion

    #region Property MonPolDn
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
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
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property TCl
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvBD", "unspecified" }, new string[] { "0-4294967295" });
    #endregion

    #region Property TDn
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Property TType
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
    #endregion

    #region Property Uid
    /// <summary>
    /// Uid is the only non-string property. Its value is parsed as an unsigned 16-bit number, from
    /// 0 to 65535.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    #endregion

    #region Meta
    /// <summary>
    /// InputOutput access with three child class names: FaultCounts, FaultInst and HealthInst. The
    /// list holds all fourteen property records.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLIfCtxToBD", "vnsRsLIfCtxToBD", "rsLIfCtxToBD", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    #endregion
      
    public VnsRsLIfCtxToBD() 
    {}

    /// <summary>
    /// This object first records pMo as its parent, and then pMo.AddManagedObject receives it. A
    /// null pMo fails with an exception at the latest at that call.
    /// </summary>
    public VnsRsLIfCtxToBD(ManagedObject pMo) 
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
      // Sets all five bits that WriteXml tests (0x1f), so a later Dirty write emits dn, rn,
      // status, the extra properties and tDn.
      dirtyMask0 = VnsRsLIfCtxToBD.FLD_MASK0;
    }

    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// This stays 0 when the uid attribute is missing or fails to parse.
    /// </summary>
    private ushort uid;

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
    public string MonPolDn
    {
      get{
        return monPolDn;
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
      // The setter ORs in the tDn bit and leaves the other bits as they are. For example, on a
      // mask of 0 it gives 0x10, and a Dirty write then emits tDn as the only attribute.
      set
      {
        dirtyMask0 |= VnsRsLIfCtxToBD.FLD_MASK0_TDN;
        tDn = value;
      }
    }
    public string TType
    {
      get{
        return tType;
      }
    }
    public ushort Uid
    {
      get{
        return uid;
      }
    }
    #endregion

    #region NonEditable Properties

    #endregion
    
    #region Child Collections
    #endregion
    
    /// <summary>
    /// Bit map used by WriteXml: 0x1 is dn, 0x2 is rn, 0x4 is status, 0x8 is the xtraProperty
    /// attributes and 0x10 is tDn. FLD_MASK0 is the OR of all five bits.
    /// </summary>
    private const uint FLD_MASK0_TDN = 0x10;
    private const uint FLD_MASK0 = 0x1f;
    #region Child Access

    public void AddChild(ManagedObject mo)
    {
      // The cast throws InvalidCastException for any mo that is not an AciBase.
      child.Add((AciBase)mo);
    }
    #endregion

    /// <summary>
    /// Writes attributes and unknown subtree of mo to xml with local name and option
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "vnsRsLIfCtxToBD", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under Dirty, a clean object by IsDirty writes nothing at all.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
      // Attributes guarded by a bit are written under every option except Dirty; under Dirty they
      // are written only when their bit is set. Unguarded attributes appear only under All.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("forceResolve", forceResolve);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("monPolDn", monPolDn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rType", rType);
      // An empty rn is derived from dn by removing everything up to the last '/' outside square
      // brackets. For example, "a/b/rs-[x/y]" becomes "rs-[x/y]".
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("state", state);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("stateQual", stateQual);
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
        w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tCl", tCl);
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
        w.WriteAttributeString("tDn", tDn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("tType", tType);
      // The numeric uid is skipped when a raw "Uid" entry exists, so the attribute name is not
      // written twice. For example, "70000" overflows ToUInt16 on load, is stored in xtraProperty
      // instead, and is written back below as the original text.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
      // Each stored key passes through Utils.FirstCharLower on the way out, which mirrors the
      // FirstCharUpper applied to it on load.
      if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
        foreach(string key in xtraProperty.Keys)
          w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // This is read before moving onto the attributes, because IsEmptyElement is false once the
      // reader is on an attribute node.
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
            case "monPolDn":
              this.monPolDn = r.Value;
              break;
            case "rType":
              this.rType = r.Value;
              break;
            case "rn":
              // This rebuilds rn from a dn that was read earlier. If the dn attribute comes later,
              // an empty rn stays empty.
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
            case "uid":
              // A value that is not a number, or lies outside 0 to 65535, throws here. The catch
              // below then keeps the raw text under "Uid".
              this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
              break;
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception)
        {
          // This catches Add's ArgumentException on a repeated key, such as "foo" and "Foo" both
          // becoming "Foo", and the uid parse failures. The indexer then stores or overwrites the
          // raw value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no children or end tag, so reading further would consume the parent's
      // content.
      if (skipRead)
        return;
      while (r.Read())
      {
        // Each child's LoadFromXml consumes its own subtree, so this EndElement is the end of this
        // element.
        if (r.NodeType == XmlNodeType.EndElement)
          return;
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The child is created from its tag name, added to child before it loads, and given the
        // same handle.
        AciBase childMo = ClassFactory.CreateObject(r.Name);
        child.Add(childMo);
        childMo.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// This always returns the fixed text "None".
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }

  }
  
}
