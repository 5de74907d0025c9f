/*
 * Holds one arpDom record whose own fields (name, encap, lcOwn, modTs, monPolDn, childAction) have
 * getters only and are filled from XML. LoadFromXml copies known attributes into fields and sends
 * the rest to xtraProperty. It then builds each nested element through ClassFactory and lets that
 * element parse its own subtree, so a whole tree loads in one recursive pass. WriteXml follows the
 * same shape outward: it writes attributes only under WriteXmlOption.All and hands nested objects
 * to childWriteXml. MakeRn and MakePDn supply the naming parts.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
/// <summary>
/// Within this class the private fields are assigned only by LoadFromXml, so an instance reflects
/// the last element it parsed.
/// </summary>
public class ArpDom:ManagedObject
{
  private string childAction;
  private string encap;
  private string lcOwn;
  private string modTs;
  private string monPolDn;
  private string name;
  /// <summary>
  /// Mask that MarkDirty writes into dirtyMask0; 15 has the four lowest bits set.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public ArpDom():
  base(){
	
  }
  /// <summary>
  /// Links both ways in a fixed order: the parent is recorded first, then pMo registers this
  /// object; a null pMo throws at the AddManagedObject call.
  /// </summary>
  public  ArpDom(ManagedObject pMo):
  base(){
  SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
  }
  

  /// <summary>
  /// Assigns rather than ORs, so whatever dirtyMask0 held before is replaced by 15.
  /// </summary>
  public override void MarkDirty(){
          dirtyMask0=FLD_MASK0;
       }
    

    // Local Properites
    

    protected internal string ChildAction
    {
      get { return childAction; }
    }
    
    
    public string Encap
    {
      get { return encap; }
    }
    
    
    public string LcOwn
    {
      get { return lcOwn; }
    }
    
    
    public string ModTs
    {
      get { return modTs; }
    }
    
    
    public string MonPolDn
    {
      get { return monPolDn; }
    }
    
    
    public string Name
    {
      get { return name; }
    }
    
    
     // Local class constants
    
    ///<summary>
    ///List of all the valid access privileges for this class
    ///</summary>
    public static string[] AccessPrivilege = new string []{"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
    

    /// <summary>
    /// Only appends to child; unlike the parent-taking constructor it neither sets the parent nor
    /// calls AddManagedObject.
    /// </summary>
    public void AddChild(ManagedObject mo){
       child.Add(mo);
    }
    

    
    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w,"arpDom",option);
        }
    
    public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All){
      // Under Dirty, an object that is not dirty writes nothing, so its children are skipped too.
      if(option==WriteXmlOption.Dirty){
               if(!IsDirty()){
                   return;
               }
           }
        w.WriteStartElement(localName);
        
        
        // Every attribute sits behind an All check, so under Dirty or any other option the element
        // is written without attributes and only childWriteXml adds content.
        if(option==WriteXmlOption.All){
        w.WriteAttributeString("childAction", childAction);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("dn", dn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("encap", encap);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("lcOwn", lcOwn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("modTs", modTs);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("monPolDn", monPolDn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("name", name);
        }
        

        if(option==WriteXmlOption.All){
        // With rn empty and dn set, rn is cut from dn: the pattern tracks square-bracket depth
        // with .NET balancing groups and removes everything up to the last slash outside brackets.
        // For sys/arp/inst/dom-x this gives dom-x. For a/b-[c/d] it gives b-[c/d], because the
        // inner slash is inside brackets. With no such slash nothing matches and dn is written
        // whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("status", status);
        }
        

        
        childWriteXml(w,option);    
        w.WriteEndElement();
    }

     /// <summary>
     /// Expects the reader on this element's start tag and leaves it on the matching end tag, or,
     /// for an empty element, on its last attribute or on the element itself.
     /// </summary>
     public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
	     // Read before MoveToNextAttribute because IsEmptyElement reports false on an attribute
	     // node; without it an empty element would send the loop below into the following
	     // siblings.
	     bool SkipRead = r.IsEmptyElement;
	     SetHandle(Acihandle);
	     // Known names fill fields; any other attribute goes into xtraProperty under
	     // Utils.FirstCharUpper of its name.
	     while (r.MoveToNextAttribute()) {
          try{
              switch(r.Name){
                  
                  case "childAction":
                  childAction = r.Value;
                  break;
                  
                  case "dn":
                  dn = r.Value;
                  break;
                  
                  case "encap":
                  encap = r.Value;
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
                  
                  case "name":
                  name = r.Value;
                  break;
                  
                  case "rn":
                  // The dn fallback sees dn only if that attribute came earlier or dn was already
                  // set, since attributes are handled in document order.
                  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                  break;
                  
                  case "status":
                  status = r.Value;
                  break;
                  
              default:
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                  break;
              }
              }
          catch (Exception e){
              // If the switch throws, for example from Add, the raw value is stored through the
              // indexer under the same key so one attribute cannot stop the parse.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }

	  if(SkipRead){
	     return;
	  }
	  // Stops at this element's end tag; text, whitespace and comment nodes are skipped.
	  while (r.Read()) {
	      if(r.NodeType == XmlNodeType.EndElement){
	          return;
	      }
	      if(r.NodeType != XmlNodeType.Element){
	          continue;
	      }
	          // The element name selects the type. The new object is added to child before it
	          // loads, then consumes its own subtree up to its end tag, so the next Read resumes
	          // after it.
	          AciBase child =(AciBase)ClassFactory.CreateObject(r.Name);
	          this.child.Add(child);
	          child.LoadFromXml(r, Acihandle);      
	  }
	  return;
	 }
	 

 /// <summary>
 /// Follows the dom-{name} template in Meta: name x gives dom-x, and a null name gives dom- because
 /// String.Format writes null as empty.
 /// </summary>
 public override string MakeRn() {
String nameNaming = name;
              return String.Format("dom-{0}",nameNaming);
              }
          
    

 /// <summary>
 /// Fixed parent path; with no placeholders String.Format returns the text unchanged.
 /// </summary>
 public string MakePDn() {return String.Format("sys/arp/inst");}  

// Mo defination Starts here
    
    
    

    
    ///<summary>
    ///Meta information for the  DN property
    ///</summary>
     public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn",
"dn",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
(uint)0x0u,
(uint)0x100u,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  Encap property
    ///</summary>
     public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta ("Encap",
"encap",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
@"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  LcOwn property
    ///</summary>
     public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn",
"lcOwn",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] {  "defaultValue","implicit","local","policy","replica","resolveOnBehalf", },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  ModTs property
    ///</summary>
     public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs",
"modTs",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
new String[] {  "defaultValue","never", },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  MonPolDn property
    ///</summary>
     public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn",
"monPolDn",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
(uint)0x0u,
(uint)0x100u,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  Name property
    ///</summary>
     public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name",
"name",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.Naming,
(uint)0x1u,
(uint)0x80u,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  Rn property
    ///</summary>
     public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn",
"rn",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
(uint)0x0u,
(uint)0x100u,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  Status property
    ///</summary>
     public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status",
"status",
typeof(string),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadWrite,
null,
null,
@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    /// Mo meta information for the class "ArpDom".
    ///</summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("ArpDom", 
"arpDom", 
"dom-{name}", 
_VersionMeta.Version102j,
AciMoMeta.AccessType.OutputOnly,
new String[] {"ArpDb","ArpDomStatsAdj","ArpDomStatsMisc","ArpDomStatsRx","ArpDomStatsTx","ArpIf","FaultCounts","HealthInst", },
new String[] { "access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" },
new AciPropertyMeta [] { DnMeta,EncapMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});
    
        
        
        }
        }
