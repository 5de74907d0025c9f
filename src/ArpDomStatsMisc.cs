/*
 * Carries one arpDomStatsMisc record of four unsigned 32-bit counters (clientMsg, clientMsgFail,
 * ifStatusMsgFail, ifTimeoutMsgFail), plus modTs and the shared dn, rn, status and childAction
 * strings. LoadFromXml parses counters with XmlConvert.ToUInt32. Unknown attributes and values
 * that fail to parse are kept as text in xtraProperty, and nested elements are created through
 * ClassFactory and left to load themselves. WriteXml emits attributes only under
 * WriteXmlOption.All, as invariant-culture text for counters. The relative name is always
 * domstatsmisc.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
/// <summary>
/// The private fields are filled only by LoadFromXml and exposed through getters alone.
/// </summary>
public class ArpDomStatsMisc:ManagedObject
{
  private string childAction;
  /// <summary>
  /// The four counters are unsigned 32-bit, so a parsed value must lie in 0 to 4294967295 or the
  /// conversion throws and the field is left as it was.
  /// </summary>
  private uint clientMsg;
  private uint clientMsgFail;
  private uint ifStatusMsgFail;
  private uint ifTimeoutMsgFail;
  private string modTs;
  /// <summary>
  /// MarkDirty copies this into dirtyMask0; 15 sets the low four bits.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public ArpDomStatsMisc():
  base(){
	
  }
  public  ArpDomStatsMisc(ManagedObject pMo):
  base(){
  // The parent is recorded before pMo adds this object, and a null pMo throws at that second call.
  SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
  }
  

  public override void MarkDirty(){
          // Overwrites dirtyMask0 outright; earlier bits are not kept.
          dirtyMask0=FLD_MASK0;
       }
    

    // Local Properites
    

    protected internal string ChildAction
    {
      // Narrower access than the counters: derived types and the same assembly only.
      get { return childAction; }
    }
    
    
    public uint ClientMsg
    {
      get { return clientMsg; }
    }
    
    
    public uint ClientMsgFail
    {
      get { return clientMsgFail; }
    }
    
    
    public uint IfStatusMsgFail
    {
      get { return ifStatusMsgFail; }
    }
    
    
    public uint IfTimeoutMsgFail
    {
      get { return ifTimeoutMsgFail; }
    }
    
    
    public string ModTs
    {
      get { return modTs; }
    }
    
    
     // Local class constants
    
    ///<summary>
    ///List of all the valid access privileges for this class
    ///</summary>
    public static string[] AccessPrivilege = new string []{"access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
    

    /// <summary>
    /// Adds to child but does not set the added object's parent.
    /// </summary>
    public void AddChild(ManagedObject mo){
       child.Add(mo);
    }
    

    
    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w,"arpDomStatsMisc",option);
        }
    
    public override void WriteXml(XmlWriter w,String localName,WriteXmlOption option=WriteXmlOption.All){
      // Under Dirty a clean object writes nothing, not even its children.
      if(option==WriteXmlOption.Dirty){
               if(!IsDirty()){
                   return;
               }
           }
        w.WriteStartElement(localName);
        
        
        // Attributes appear only for option All; any other option leaves the element bare apart
        // from childWriteXml output.
        if(option==WriteXmlOption.All){
        w.WriteAttributeString("childAction", childAction);
        }
        

        if(option==WriteXmlOption.All){
        // Invariant-culture digits, so 2048 is written as 2048 in every locale and parses back
        // with ToUInt32.
        w.WriteAttributeString("clientMsg", System.Xml.XmlConvert.ToString(clientMsg));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("clientMsgFail", System.Xml.XmlConvert.ToString(clientMsgFail));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("dn", dn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("ifStatusMsgFail", System.Xml.XmlConvert.ToString(ifStatusMsgFail));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("ifTimeoutMsgFail", System.Xml.XmlConvert.ToString(ifTimeoutMsgFail));
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("modTs", modTs);
        }
        

        if(option==WriteXmlOption.All){
        // An empty rn with a known dn writes dn after its last slash outside square brackets, e.g.
        // sys/x/domstatsmisc gives domstatsmisc; with no such slash dn is written whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        }
        

        if(option==WriteXmlOption.All){
        w.WriteAttributeString("status", status);
        }
        

        
        // Children are nested inside this element by writing them before the end tag.
        childWriteXml(w,option);    
        w.WriteEndElement();
    }

     /// <summary>
     /// Starts on this element's start tag. It ends on the matching end tag, or, for an empty
     /// element, on its last attribute or the element itself.
     /// </summary>
     public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
	     // Stored first because IsEmptyElement is false once the reader moves to an attribute;
	     // losing it would let the read loop run past an empty element.
	     bool SkipRead = r.IsEmptyElement;
	     // Shared with all nested objects loaded below.
	     SetHandle(Acihandle);
	     while (r.MoveToNextAttribute()) {
          try{
              switch(r.Name){
                  
                  case "childAction":
                  childAction = r.Value;
                  break;
                  
                  case "clientMsg":
                  // A value such as 1.5 or -3 throws here and is caught below, leaving clientMsg
                  // unchanged and the text in xtraProperty.
                  clientMsg = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "clientMsgFail":
                  clientMsgFail = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "dn":
                  dn = r.Value;
                  break;
                  
                  case "ifStatusMsgFail":
                  ifStatusMsgFail = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "ifTimeoutMsgFail":
                  ifTimeoutMsgFail = System.Xml.XmlConvert.ToUInt32(r.Value);
                  break;
                  
                  case "modTs":
                  modTs = r.Value;
                  break;
                  
                  case "rn":
                  // Uses dn only as far as it has been read, so the fallback applies only when dn
                  // precedes rn or was set before.
                  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                  break;
                  
                  case "status":
                  status = r.Value;
                  break;
                  
              default:
                  // Unknown attributes are stored as text under Utils.FirstCharUpper of their
                  // name.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                  break;
              }
              }
          catch (Exception e){
              // Any failure in the switch, whether a conversion or the Add, falls back to
              // assigning through the indexer, so parsing continues with the next attribute.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }

	  if(SkipRead){
	     return;
	  }
	  // Skips non-element nodes and returns at this element's end tag.
	  while (r.Read()) {
	      if(r.NodeType == XmlNodeType.EndElement){
	          return;
	      }
	      if(r.NodeType != XmlNodeType.Element){
	          continue;
	      }
	          // The element name picks the type. The object joins child first, then reads its own
	          // subtree through its end tag, so the next Read moves on to the following sibling.
	          AciBase child =(AciBase)ClassFactory.CreateObject(r.Name);
	          this.child.Add(child);
	          child.LoadFromXml(r, Acihandle);      
	  }
	  return;
	 }
	 

 /// <summary>
 /// Constant relative name; Meta's template domstatsmisc has no naming property.
 /// </summary>
 public override string MakeRn() {
return "domstatsmisc";
              }
          
    

 /// <summary>
 /// Returns the literal text None rather than a computed path.
 /// </summary>
 public string MakePDn() {return String.Format("None");}  

// Mo defination Starts here
    
    
    

    
    ///<summary>
    ///Meta information for the  ClientMsg property
    ///</summary>
     public static readonly AciPropertyMeta ClientMsgMeta = new AciPropertyMeta ("ClientMsg",
"clientMsg",
typeof(uint),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  ClientMsgFail property
    ///</summary>
     public static readonly AciPropertyMeta ClientMsgFailMeta = new AciPropertyMeta ("ClientMsgFail",
"clientMsgFail",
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
    ///Meta information for the  IfStatusMsgFail property
    ///</summary>
     public static readonly AciPropertyMeta IfStatusMsgFailMeta = new AciPropertyMeta ("IfStatusMsgFail",
"ifStatusMsgFail",
typeof(uint),
_VersionMeta.Version102j,
AciPropertyMeta.AccessType.ReadOnly,
null,
null,
null,
new String[] { },
new string[] {"0-4294967295"});
     
     
        
    ///<summary>
    ///Meta information for the  IfTimeoutMsgFail property
    ///</summary>
     public static readonly AciPropertyMeta IfTimeoutMsgFailMeta = new AciPropertyMeta ("IfTimeoutMsgFail",
"ifTimeoutMsgFail",
typeof(uint),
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
    /// Mo meta information for the class "ArpDomStatsMisc".
    ///</summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("ArpDomStatsMisc", 
"arpDomStatsMisc", 
"domstatsmisc", 
_VersionMeta.Version102j,
AciMoMeta.AccessType.OutputOnly,
new String[] { },
new String[] { "access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" },
new AciPropertyMeta [] { ClientMsgMeta,ClientMsgFailMeta,DnMeta,IfStatusMsgFailMeta,IfTimeoutMsgFailMeta,ModTsMeta,RnMeta,StatusMeta});
    
        
        
        }
        }
