using System;
using System.Xml;
namespace Calranex.Aci
{
/// <summary>
/// Relation object written under the element name vnsRsNodeToMFunc. Only TDn is settable, so a
/// changed-only write carries dn, rn, status, tDn and extra attributes, each gated by its own dirty
/// bit.
/// </summary>
public class VnsRsNodeToMFunc : ManagedObject
{
//___________________________________
//############Properties#########################
/// <summary>
/// (Read Only) This property indicates the way that Calranex ACI manages objects.
/// </summary>
private string childAction;
/// <summary>
/// Default Value: false
/// For internal use only.
/// </summary>
private string forceResolve;
/// <summary>
/// (Read Only) This indicates the source of this configuration. The source can be the user, which is an explicit configuration source, or it can be resolution, which indicates that the configuration arrived to the system through other system mechanisms.
/// </summary>
private string lcOwn;
/// <summary>
/// (Read Only) The date that the configuration was last modified.
/// </summary>
private string modTs;
/// <summary>
/// (Read Only) The monitoring policy name.
/// </summary>
private string monPolDn;
/// <summary>
/// (Read Only) This attribute is used to describe the type of relation such as local (an HREF to another object in the local tenant and context), mo (a local reference to a local managed object that is not labelled by HREF), service (an HREF to a reference to a system object).
/// </summary>
private string rType;
/// <summary>
/// (Read Only) This attribute reports the state of the policy resolution which is always instantaneous even for remote devices.
/// </summary>
private string state;
/// <summary>
/// (Read Only) There are 4 types of resolution outcomes for a resolution attempt (exact match, global default, and resolved with mismatched policy and target) and global default mismatched, and none.
/// </summary>
private string stateQual;
/// <summary>
/// (Read Only) This indicates the relation to a class. This property can take one of the following values: Unknown, A tiAsset, An anyDomP, A physDomP, Or a Policy Group (A spAccPortGrp, An infraAccPortGrp, An infraFuncPortGrp, An invlocalPortGrp)
/// </summary>
private string tCl;
/// <summary>
/// (Read Only) The distinguished name (DN) of the target managed object. For service objects, this may be resolved using other directives, such as DHCP.
/// 
/// </summary>
private string tDn;
/// <summary>
/// (Read Only) This indicates the target type name. The value all may mean any policy that can be matched based on the domain relationship of the current epg. The value mo might indicate that only managed objects are used for the target relation name match. The same applies for name, in which case the name of the policy and contract must match.
/// </summary>
private string tType;
/// <summary>
/// (Read Only) An unique system-generated (logical) identifier for a contract.
/// </summary>
private ushort uid;
/// <summary>
/// Bit 0x10 marks tDn as changed. Bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and extra
/// attributes in WriteXml, so this bit must stay distinct from them.
/// </summary>
private const uint FLD_MASK0_TDN = 0x00000010u;
/// <summary>
/// Union of all five dirty bits (0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F). Adding a new gated field
/// needs a new bit here too, or MarkDirty will not include it.
/// </summary>
private const uint FLD_MASK0 = 0x0000001Fu;
public VnsRsNodeToMFunc()
{
}
/// <summary>
/// Links both ways, so the parent holds this object among its children and this object knows its
/// parent.
/// </summary>
public VnsRsNodeToMFunc(ManagedObject pMo)
{
   this.SetParentManagedObject(pMo);
   pMo.AddManagedObject(this);
}
/// <summary>
/// Overwrites the mask with every bit rather than OR-ing, so a following Dirty write emits dn, rn,
/// status, tDn and all extra attributes.
/// </summary>
public override void MarkDirty()
{
   this.dirtyMask0 = FLD_MASK0;
}
protected internal string ChildAction
{ 
   get 
   {
return this.childAction;
   }
}
/// <summary>
/// The forceResolve relation is the "weak" dual of the subject-to-filter relation. 
/// The forceResolve relation and MOs connected to them are not normally rendered on the concrete model. 
/// But the moment the fvRsSecInherited is formed, the Secured Resource becomes rendered on the 
/// concrete model due to a shared relation from fvRsSecInherited to the Security Domain. A vzSubjGraphAttr 
/// relation is always used for remote attachments. The forceResolve relation is hence typically not used.
///  The vzIfAtt connection is used because it can access the remote concrete instance on the other APIC.
/// </summary>
public string ForceResolve
{
   get
   {
      return this.forceResolve;
   }
}
public string LcOwn
{
   get
   {
      return this.lcOwn;
   }
}
/// <summary>
/// This property indicates the last time this managed object was modified on the device.
/// </summary>
public string ModTs
{
   get
   {
      return this.modTs;
   }
}
/// <summary>
/// Used when a monitoring policy is attached to an EPG testing an AEP.
/// </summary>
public string MonPolDn
{
   get
   {
      return this.monPolDn;
   }
}
public string RType
{
   get
   {
      return this.rType;
   }
}
public string State
{
   get
   {
      return this.state;
   }
}
public string StateQual
{
   get
   {
      return this.stateQual;
   }
}
public string TCl
{
   get
   {
      return this.tCl;
   }
}
public string TDn
{
   get
   {
      return this.tDn;
   }
   // Setting TDn flags only the tDn bit. A Dirty write then also needs IsDirty() to report true,
   // or nothing at all is written.
   set
   {
   				this.dirtyMask0 |= FLD_MASK0_TDN;
       this.tDn = value;
   }
}
public string TType
{
   get
   {
      return this.tType;
   }
}
public ushort Uid
{
   get
   {
      return this.uid;
   }
}
//##############################################
public void AddChild(ManagedObject mo)
{
    this.child.Add(mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
   WriteXml(w, "vnsRsNodeToMFunc", option);
}
/// <summary>
/// With Dirty, an unchanged object writes nothing, not even an empty element or its children. With
/// All, every attribute is written whatever the mask holds. Attributes keep the same order in both
/// modes.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
   if(option == WriteXmlOption.Dirty && !IsDirty())
   {
      return;
   }
   else
   {
   w.WriteStartElement(localName);
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("childAction", this.childAction);
   }
   // In Dirty mode this is written only when bit 0x1 is set.
   if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x00000001u) != 0)
   { 
      w.WriteAttributeString("dn", this.dn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("forceResolve", this.forceResolve);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("lcOwn", this.lcOwn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("modTs", this.modTs);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("monPolDn", this.monPolDn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("rType", this.rType);
   }
   if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x00000002u) != 0)
   { 
      // When rn is empty but dn is set, the last path segment of dn is sent. For example, dn
      // "uni/a/b" gives rn "b".
      w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) == true && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("state", this.state);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("stateQual", this.stateQual);
   }
   // In Dirty mode status is written only under bit 0x4, which MarkDirty sets.
   if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x00000004u) != 0)
   { 
      w.WriteAttributeString("status", this.status);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("tCl", this.tCl);
   }
   if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & FLD_MASK0_TDN) != 0)
   { 
      w.WriteAttributeString("tDn", this.tDn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("tType", this.tType);
   }
   if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
   {	
      // XmlConvert writes the number in invariant form, matching how LoadFromXml parses it.
      w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
   }
   //Custom Property
   if (WriteXmlOption.Dirty != option || (this.dirtyMask0 & 0x00000008u) != 0)
   {
      foreach (string str in this.xtraProperty.Keys)
      {
         w.WriteAttributeString(Utils.FirstCharLower(str), this.xtraProperty[str]);
      }
    }
        // Children are written after this element's attributes and before its end tag, as
        // XmlWriter requires.
        childWriteXml(w,option);
        w.WriteEndElement(); 
   }
}
/// <summary>
/// The reader must be on this object's start element. IsEmptyElement is read before the attribute
/// loop because moving onto attributes changes what the reader reports.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
   bool emptyElement = r.IsEmptyElement;
   SetHandle(Acihandle);
   while (r.MoveToNextAttribute())
   {
      try
      {
      switch (r.Name)
      {
         case "dn":
      	this.dn = r.Value;
      	break;
      	case "childAction":
         this.childAction = r.Value;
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
      	// An empty rn is rebuilt from dn only if dn was read earlier in the attribute order. If dn
      	// comes later, rn stays empty here, but WriteXml still derives it from dn.
      	this.rn = string.IsNullOrEmpty(r.Value) == true && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
      	// A value outside 0–65535 or not a number throws. The catch below then stores it as an
      	// extra attribute, and uid stays 0.
      	this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
      	break;
         default:
            // Unknown attributes are stored with the first letter upper-cased.
            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
      }
      }
      catch {
            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
   }
   // A self-closing element has no children and no end tag, so reading further would consume the
   // parent's content.
   if(emptyElement)
   {
   	return;
   }
   while (r.Read())
   {
      // The first end tag reached is this element's own. Each child's LoadFromXml consumes its own
      // end tag first.
      if (r.NodeType == XmlNodeType.EndElement )
      {
         return;
      }
      else if(r.NodeType != XmlNodeType.Element)
      {
      	continue;
      }
      else
      {
       // Each child element becomes an object of the class named by its tag. It is added before it
       // is loaded, so it is kept even if its load throws.
       AciBase aci = ClassFactory.CreateObject(r.Name);
       this.child.Add(aci);
       aci.LoadFromXml(r, Acihandle);
      }
   }
}

public string MakePDn()
{
 // Always returns the literal "None".
 return String.Format("None");
}
public static string[] AccessPrivilege = new string[]{ "admin", "nw-svc-policy" };
//Properties Meta information
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","local", "mo", "service" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target","defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","unspecified", "vnsMFunc" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all","defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
/// <summary>
/// Permissions here match AccessPrivilege. Keep both lists in step when either one changes.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsNodeToMFunc", "vnsRsNodeToMFunc", "rsNodeToMFunc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{ "admin", "nw-svc-policy" }, new AciPropertyMeta[] { VnsRsNodeToMFunc.DnMeta, VnsRsNodeToMFunc.ForceResolveMeta, VnsRsNodeToMFunc.LcOwnMeta, VnsRsNodeToMFunc.ModTsMeta, VnsRsNodeToMFunc.MonPolDnMeta, VnsRsNodeToMFunc.RTypeMeta, VnsRsNodeToMFunc.RnMeta, VnsRsNodeToMFunc.StateMeta, VnsRsNodeToMFunc.StateQualMeta, VnsRsNodeToMFunc.StatusMeta, VnsRsNodeToMFunc.TClMeta, VnsRsNodeToMFunc.TDnMeta,
   VnsRsNodeToMFunc.TTypeMeta, VnsRsNodeToMFunc.UidMeta } );
} }
