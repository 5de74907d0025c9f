/*
 * Carries one arpDomStatsAdj record of counters: three 32-bit counts (adjAdd, adjDel, adjTimeout)
 * and three 64-bit counts (incomplete, resolved, total), plus modTs and the shared dn, rn, status
 * and childAction strings. LoadFromXml converts numeric attributes with XmlConvert. Any attribute
 * that fails conversion or is unknown is kept as raw text in xtraProperty, and nested elements are
 * created through ClassFactory and parse themselves. Under WriteXmlOption.All, WriteXml turns the
 * counters back into invariant-culture text; otherwise it writes the bare element and its
 * children. The relative name is the constant domstatsadj.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
/// <summary>
/// The private fields are assigned only by LoadFromXml; the properties expose getters alone.
/// </summary>
public class ArpDomStatsAdj:ManagedObject
{
  /// <summary>
  /// Unsigned 32-bit counter, like adjDel and adjTimeout; a parsed value below zero or above
  /// 4294967295 makes the conversion throw and leaves the field at its prior value, zero on a fresh
  /// object.
  /// </summary>
  private uint adjAdd;
  private uint adjDel;
  private uint adjTimeout;
  private string childAction;
  /// <summary>
  /// Unsigned 64-bit counter, like resolved and total, so parsed values up to 18446744073709551615
  /// fit.
  /// </summary>
  private ulong incomplete;
  private string modTs;
  private ulong resolved;
  private ulong total;
  /// <summary>
  /// Written into dirtyMask0 by MarkDirty; the value 15 covers bits 0 to 3.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public ArpDomStatsAdj():
  base(){
	
  }
  /// <summary>
  /// Records the parent before pMo registers this object; pMo must not be null, or the
  /// AddManagedObject call throws.
  /// </summary>
  public  ArpDomStatsAdj(ManagedObject pMo):
  base(){
  SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
  }
  

  /// <summary>
  /// Replaces the whole mask with 15 instead of adding bits to it.
  /// </summary>
  public override void MarkDirty(){
          dirtyMask0=FLD_MASK0;
       }
    

    // Local Properites
    

    public uint AdjAdd
    {
      get { return adjAdd; }
    }
    
    
    public uint AdjDel
    {
      get { return adjDel; }
    }
    
    
    public uint AdjTimeout
    {
      get { return adjTimeout; }
    }
    

    protected internal string ChildAction
    {
      // Visible only to derived types and the same assembly, narrower than the counter getters.
      get { return childAction; }
    }
    
    
    public ulong Incomplete
    {
      get { return incomplete; }
    }
    
    
    public string ModTs
    {
      get { return modTs; }
    }
    
    
    public ulong Resolved
    {
      get { return resolved; }
    }
    
    
    public ulong Total
    {
      get { return total; }
    }
    
    
     // Local class constants
    
    ///<summary>
    ///List of all the valid access privileges for this class
    ///</summary>
    public static string[] AccessPrivilege = new string []{"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
    

    /// <summary>
    /// Appends without linking back: the added object's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo){
       child.Add(mo);
    }
    

    
    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w,"arpDomStatsAdj",option);
        }
    
    public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All){
      // A clean object under Dirty produces no element and no children.
      if(option==WriteXmlOption.Dirty){
               if(!IsDirty()){
                   return;
               }
           }
        w.WriteStartElement(localName);
        
        
        // Each attribute needs option All; under Dirty a dirty object yields an empty element
        // wrapping whatever childWriteXml writes.
        if(option==WriteXmlOption.All){
        // XmlConvert writes invariant digits with no grouping, so 1500 becomes 1500, not 1,500,
        // and ToUInt32 in LoadFromXml reads it back exactly.
        w.WriteAttributeString("adjAdd", System.Xml.XmlConvert.ToString(adjAdd));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("adjDel", System.Xml.XmlConvert.ToString(adjDel));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("adjTimeout", System.Xml.XmlConvert.ToString(adjTimeout));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("childAction", childAction);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("dn", dn);
        }
        

        if(option==WriteXmlOption.All){
        // The 64-bit counters use the same conversion, so the full ulong range survives a write
        // and reload through ToUInt64.
        w.WriteAttributeString("incomplete", System.Xml.XmlConvert.ToString(incomplete));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("modTs", modTs);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("resolved", System.Xml.XmlConvert.ToString(resolved));
        }
        

        if(option==WriteXmlOption.All){
        // An empty rn with a known dn writes the part of dn after its last slash outside square
        // brackets: sys/arp/inst/dom-x/domstatsadj yields domstatsadj. A dn with no slash outside
        // brackets is written unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("status", status);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("total", System.Xml.XmlConvert.ToString(total));
        }
        

        
        // Nested objects are written inside this element, before its end tag.
        childWriteXml(w,option);    
        w.WriteEndElement();
    }

     /// <summary>
     /// Called with the reader on the start tag. It returns on the matching end tag, or, for an
     /// empty element, on the last attribute or the element itself.
     /// </summary>
     public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
	     // Taken before the attribute loop, since on an attribute IsEmptyElement is false; an
	     // empty element would otherwise make the read loop below consume its siblings.
	     bool SkipRead = r.IsEmptyElement;
	     // This handle is forwarded unchanged to every nested object below.
	     SetHandle(Acihandle);
	     while (r.MoveToNextAttribute()) {
          try{
              switch(r.Name){
                  
                  case "adjAdd":
                  // Text such as -1 or 4294967296 makes ToUInt32 throw; the catch then stores the
                  // raw text in xtraProperty as AdjAdd and adjAdd keeps its value.
                  adjAdd = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "adjDel":
                  adjDel = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "adjTimeout":
                  adjTimeout = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "childAction":
                  childAction = r.Value;
                  break;
                  
                  case "dn":
                  dn = r.Value;
                  break;
                  
                  case "incomplete":
                  // ToUInt64 accepts values beyond the 32-bit range, e.g. 5000000000 parses here
                  // but would throw for adjAdd.
                  incomplete = System.Xml.XmlConvert.ToUInt64(r.Value);
                  break;
                  
                  case "modTs":
                  modTs = r.Value;
                  break;
                  
                  case "resolved":
                  resolved = System.Xml.XmlConvert.ToUInt64(r.Value);
                  break;
                  
                  case "rn":
                  // Falls back to dn only when dn appeared earlier among the attributes or was set
                  // before this call.
                  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                  break;
                  
                  case "status":
                  status = r.Value;
                  break;
                  
                  case "total":
                  total = System.Xml.XmlConvert.ToUInt64(r.Value);
                  break;
                  
              default:
                  // Unrecognised attributes are kept as text, keyed by Utils.FirstCharUpper of the
                  // attribute name.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                  break;
              }
              }
          catch (Exception e){
              // Catches both failed numeric conversions and a throwing Add, storing the raw value
              // through the indexer so the remaining attributes still load.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }

	  if(SkipRead){
	     return;
	  }
	  // Only element nodes create children; the loop returns at this element's end tag.
	  while (r.Read()) {
	      if(r.NodeType == XmlNodeType.EndElement){
	          return;
	      }
	      if(r.NodeType != XmlNodeType.Element){
	          continue;
	      }
	          // The created object is in child before it parses and reads through its own end tag,
	          // so this loop continues with the next sibling.
	          AciBase child =(AciBase)ClassFactory.CreateObject(r.Name);
	          this.child.Add(child);
	          child.LoadFromXml(r, Acihandle);      
	  }
	  return;
	 }
	 

 /// <summary>
 /// Meta's template domstatsadj has no placeholders, so every instance gets the same rn.
 /// </summary>
 public override string MakeRn() {
return "domstatsadj";
              }
          
    

 /// <summary>
 /// Returns the literal text None; no parent path is computed here.
 /// </summary>
 public string MakePDn() {return String.Format("None");}  

// Mo defination Starts here
    
    
    

    
    ///<summary>
    ///Meta information for the  AdjAdd property
    ///</summary>
     public static readonly AciPropertyMeta AdjAddMeta = new AciPropertyMeta ("AdjAdd",
"adjAdd",
typeof(uint),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  AdjDel property
    ///</summary>
     public static readonly AciPropertyMeta AdjDelMeta = new AciPropertyMeta ("AdjDel",
"adjDel",
typeof(uint),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  AdjTimeout property
    ///</summary>
     public static readonly AciPropertyMeta AdjTimeoutMeta = new AciPropertyMeta ("AdjTimeout",
"adjTimeout",
typeof(uint),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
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
    ///Meta information for the  Incomplete property
    ///</summary>
     public static readonly AciPropertyMeta IncompleteMeta = new AciPropertyMeta ("Incomplete",
"incomplete",
typeof(ulong),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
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
    ///Meta information for the  Resolved property
    ///</summary>
     public static readonly AciPropertyMeta ResolvedMeta = new AciPropertyMeta ("Resolved",
"resolved",
typeof(ulong),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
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
    ///Meta information for the  Total property
    ///</summary>
     public static readonly AciPropertyMeta TotalMeta = new AciPropertyMeta ("Total",
"total",
typeof(ulong),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    /// Mo meta information for the class "ArpDomStatsAdj".
    ///</summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("ArpDomStatsAdj", 
"arpDomStatsAdj", 
"domstatsadj", 
_VersionMeta.Version102j,
AciMoMeta.AccessType.OutputOnly,
new String[] { },
new String[] { "access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" },
new AciPropertyMeta [] { AdjAddMeta,AdjDelMeta,AdjTimeoutMeta,DnMeta,IncompleteMeta,ModTsMeta,ResolvedMeta,RnMeta,StatusMeta,TotalMeta});
    
        
        
        }
        }
