/*
 * Reads a vnsRsFolderInstAtt element into string fields and writes it back out. While loading,
 * known attributes go to their fields, the rest are kept in xtraProperty, and each nested element
 * is created by name through ClassFactory. When writing, a dirty check runs first, attributes are
 * written only when the option is All, and children are written last. The static metadata at the
 * end describes the twelve listed properties and the class as a whole, and Meta depends on the
 * descriptors declared before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci{
public class VnsRsFolderInstAtt:ManagedObject{

public VnsRsFolderInstAtt()  : base(){
}

/// <summary>
/// Registers in both directions: pMo becomes this object's parent, and this object is added to pMo.
/// </summary>
public VnsRsFolderInstAtt(ManagedObject pMo) : base(){
 this.SetParentManagedObject(pMo);
 pMo.AddManagedObject(this);
}

public override void MarkDirty(){
 // Overwrites dirtyMask0 with 15 rather than merging bits in, so exactly the four low bits end up
 // set.
 this.dirtyMask0 = FLD_MASK0;
}
/// <summary>
/// Mirrors the privilege names given to Meta below, but the two arrays are kept separately.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "nw-svc-policy" };
const uint FLD_MASK0 = 15u;

private string childAction;
protected internal string ChildAction {
  get {
    return childAction;
  }
}
private string forceResolve;
public string ForceResolve {
  get {
    return forceResolve;
  }
}

private string lcOwn;
public string LcOwn {
  get {
    return lcOwn;
  }
}

private string modTs;
public string ModTs {
  get {
    return modTs;
  }
}

private string rType;
public string RType {
  get {
    return rType;
  }
}

private string state;
public string State {
  get {
    return state;
  }
}

private string stateQual;
public string StateQual {
  get {
    return stateQual;
  }
}

private string tCl;
public string TCl {
  get {
    return tCl;
  }
}

private string tDn;
public string TDn {
  get {
    return tDn;
  }
}

private string tType;
public string TType {
  get {
    return tType;
  }
}


private static Dictionary<string, int> propertyIndex;
 public void AddChild(ManagedObject mo) {
   // Accepts a ManagedObject but stores it as AciBase, the element type of the child list.
   child.Add((AciBase)mo);
 }
public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All) { 
    WriteXml(w, "vnsRsFolderInstAtt", option);
 }
public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
{
  // A clean object under Dirty produces no output, not even an empty element.
  if (option == WriteXmlOption.Dirty && !IsDirty()) {
    return;
  }

       // If the option is not All, only the element name and its children are written.
       w.WriteStartElement(localName);
    // Every attribute uses the same test: written only for All.
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("childAction", childAction);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("dn", dn);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("forceResolve", forceResolve);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("modTs", modTs);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("rType", rType);
    }
    if (WriteXmlOption.All == option)  {
      // When rn is missing but dn exists, the regex removes dn up to its last slash outside square
      // brackets, counting bracket depth with the balancing group d. For example,
      // uni/ctx/rsfolderInstAtt-[x/y] gives rsfolderInstAtt-[x/y], since the slash inside the
      // brackets is ignored.
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?   Regex.Replace( dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("state", state);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("stateQual", stateQual);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("status", status);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("tCl", tCl);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("tDn", tDn);
    }
    if (WriteXmlOption.All == option)  {
      w.WriteAttributeString("tType", tType);
    }

      // Children receive the same option as this element.
      childWriteXml(w, option);
        w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Captured before the reader moves onto attributes, where IsEmptyElement would no longer refer
    // to the element.
    bool empty = r.IsEmptyElement;
    this.SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
    try{
    switch (r.Name) {
        case  "childAction":  
      this.childAction = r.Value; 
      break;
        case  "dn":  
      this.dn = r.Value; 
      break;
        case  "forceResolve":  
      this.forceResolve = r.Value; 
      break;
        case  "lcOwn":  
      this.lcOwn = r.Value; 
      break;
        case  "modTs":  
      this.modTs = r.Value; 
      break;
        case  "rType":  
      this.rType = r.Value; 
      break;
        case  "rn":  
      // Derivation from dn works only when the dn attribute was read earlier in this same loop; if
      // it was not, dn keeps its prior value.
      this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?   Regex.Replace( dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
      break;
        case  "state":  
      this.state = r.Value; 
      break;
        case  "stateQual":  
      this.stateQual = r.Value; 
      break;
        case  "status":  
      this.status = r.Value; 
      break;
        case  "tCl":  
      this.tCl = r.Value; 
      break;
        case  "tDn":  
      this.tDn = r.Value; 
      break;
        case  "tType":  
      this.tType = r.Value; 
      break;
      default:
       // Any attribute without its own field is kept, keyed by its name with the first letter
       // uppercased.
       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
      break;
    }
     } catch{
       // Reached when the switch throws; the value is then assigned through the indexer under the
       // same key.
       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
     }
    }

    // With a self-closing tag there is nothing more to read for this element, and further reads
    // would move into sibling or parent nodes.
    if (empty) {
      return;
    }
  
    // Stops at the first EndElement and ignores nodes that are not elements. Each child element is
    // created from its tag name, added to child, and then reads its own content from the shared
    // reader before this loop continues.
    while (r.Read()) {
      if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
      if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
      AciBase obj = ClassFactory.CreateObject(r.Name);
      child.Add(obj);
      obj.LoadFromXml(r, Acihandle);
    }
}
/// <summary>
/// In the descriptors, only StatusMeta and TDnMeta are ReadWrite; the other ten are ReadOnly.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,   256,   null, new string[] {}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta( "ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}) ;

/// <summary>
/// Accepts date and time text of the form year-month-dayThour:minute:second, with optional
/// milliseconds and an optional +hh:mm offset, or the named value never.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta( "RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,   256,   null, new string[] {}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta( "State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta( "StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}) ;

/// <summary>
/// Allows zero to three comma-separated words from created, modified and deleted, for example
/// deleted or created,modified.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Three named values are listed here, one of them vnsFolderInst.
/// </summary>
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"defaultValue", "unspecified", "vnsFolderInst"}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0,   256,   null, new string[] {}, new string[] {"0-4294967295"}) ;

public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta( "TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,   null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}) ;

/// <summary>
/// Built last because it reads the descriptor fields above, and static fields initialize in the
/// order they appear. Its privilege array repeats AccessPrivilege's names.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsFolderInstAtt", "vnsRsFolderInstAtt", "rsfolderInstAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device", "nw-svc-policy"},
new AciPropertyMeta[] {DnMeta , ForceResolveMeta , LcOwnMeta , ModTsMeta , RTypeMeta , RnMeta , StateMeta , StateQualMeta , StatusMeta , TClMeta , TDnMeta , TTypeMeta }
) ;

public string MakePDn()
{
	// No formatting arguments are passed, so the result is always the text None.
	return string.Format("None");
}
}
}
