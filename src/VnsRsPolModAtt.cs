using System;
using System.Xml;
namespace Calranex.Aci
{
/// <summary>
/// Relation object written under the element name vnsRsPolModAtt. It has no settable property and
/// its Meta is OutputOnly, so a changed-only write normally produces nothing.
/// </summary>
public class VnsRsPolModAtt : ManagedObject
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
/// The four bits 0x1–0x8 only decide IsDirty here. Unlike the sibling class, WriteXml never checks
/// them per field.
/// </summary>
private const uint FLD_MASK0 = 0x0000000Fu;
public VnsRsPolModAtt()
{
}
/// <summary>
/// Links both ways, so the parent holds this object among its children and this object knows its
/// parent.
/// </summary>
public VnsRsPolModAtt(ManagedObject pMo)
{
   this.SetParentManagedObject(pMo);
   pMo.AddManagedObject(this);
}
/// <summary>
/// Setting every bit makes a Dirty write emit the element and its children, but no attributes,
/// because each attribute is written only with All.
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
/// Access Control Lists (ACLs) are built between the two EPGs. One EPG is treated as a "consumer" (USES) 
/// and the other is treated as a "provider" (USED_BY). Examples of USES are drivesService and monitors. 
/// Examples of USED_BY are a webServe.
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
}
public string TType
{
   get
   {
      return this.tType;
   }
}
//##############################################
public void AddChild(ManagedObject mo)
{
    this.child.Add(mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
   WriteXml(w, "vnsRsPolModAtt", option);
}
/// <summary>
/// With Dirty, an unchanged object writes nothing. A dirty object writes an empty element with its
/// children, since every attribute below is gated on All. No extra attributes are ever written
/// back.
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
   if (WriteXmlOption.All == option)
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
      w.WriteAttributeString("rType", this.rType);
   }
   if (WriteXmlOption.All == option)
   {	
      // When rn is empty but dn is set, the last path segment of dn is sent. For example, dn
      // "uni/x/y" gives rn "y".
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
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("status", this.status);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("tCl", this.tCl);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("tDn", this.tDn);
   }
   if (WriteXmlOption.All == option)
   {	
      w.WriteAttributeString("tType", this.tType);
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
      	case "rType":
      	this.rType = r.Value;
      	break;
      	case "rn":
      	// An empty rn is rebuilt from dn only if dn was read before rn.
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
      // The first end tag reached is this element's own, since each child's load consumes its own
      // end tag.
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
public static string[] AccessPrivilege = new string[]{ "admin", "nw-svc-device", "nw-svc-policy" };
//Properties Meta information
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","local", "mo", "service" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target","defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue","fvPolMod", "unspecified" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all","defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });
/// <summary>
/// Permissions here match AccessPrivilege, which includes nw-svc-device, unlike the sibling class.
/// Keep both lists in step when either one changes.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsPolModAtt", "vnsRsPolModAtt", "rsPolModAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { VnsRsPolModAtt.DnMeta, VnsRsPolModAtt.ForceResolveMeta, VnsRsPolModAtt.LcOwnMeta, VnsRsPolModAtt.ModTsMeta, VnsRsPolModAtt.RTypeMeta, VnsRsPolModAtt.RnMeta, VnsRsPolModAtt.StateMeta, VnsRsPolModAtt.StateQualMeta, VnsRsPolModAtt.StatusMeta, VnsRsPolModAtt.TClMeta, VnsRsPolModAtt.TDnMeta, VnsRsPolModAtt.TTypeMeta } );
} }
