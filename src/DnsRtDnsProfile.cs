/*
 * Models an output-only object named by the tDn it points at, so its relative name has the form
 * rtdnsProfile-[tDn]. LoadFromXml reads the attributes into private fields, keeps unknown or
 * failing ones in xtraProperty, and loads nested elements as children through ClassFactory.
 * WriteXml writes the fields back and then its children. MakeRn builds the relative name from tDn,
 * which is the one naming property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Used to config dns server
/// </summary>
public class DnsRtDnsProfile : ManagedObject
{	
	#region Constructors
	public DnsRtDnsProfile():base(){
	}
	
	/// <summary>
	/// Records pMo as the parent, then registers this object among pMo's children; pMo is
	/// dereferenced, so it must not be null.
	/// </summary>
	public DnsRtDnsProfile(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// Also sets tDn, the naming value MakeRn builds the relative name from. It is assigned only
	/// after the object has been registered with pMo.
	/// </summary>
	public DnsRtDnsProfile(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
	#endregion
	
	#region Properties
	/// <summary>
	/// Metadata only; dn, rn and status are inherited fields.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
														"Dn", 
														 "dn",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 0,
														 256,
														null,
														 new string[] {},
														new string[] {@"0-4294967295"}
														
														
												);
	
	/// <summary>
	/// Filled only from XML and written back only when the option is All.
	/// </summary>
	private string childAction;
	protected internal string ChildAction {
	    get { return childAction;}
	}
	
	private string lcOwn;
	/// <summary>
	/// The listed words describe the accepted values, but LoadFromXml stores the text verbatim
	/// without checking it.
	/// </summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
														"LcOwn", 
														 "lcOwn",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 null,
														 null,
														null,
														 new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public string LcOwn{
		get { return lcOwn;}
	}
	
	private string modTs;
	/// <summary>
	/// The timestamp pattern is descriptive; modTs keeps whatever string the XML supplied.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
														"ModTs", 
														 "modTs",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 null,
														 null,
														"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
														 new string[] {@"defaultValue", @"never"},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public string ModTs{
		get { return modTs;}
	}
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
														"Rn", 
														 "rn",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 0,
														 256,
														null,
														 new string[] {},
														new string[] {@"0-4294967295"}
														
														
												);
	
	
	/// <summary>
	/// The only ReadWrite property; the pattern accepts up to three comma-separated words from
	/// created, modified and deleted, such as "modified,deleted".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
														"Status", 
														 "status",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadWrite,                                                        
														 null,
														 null,
														"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
														 new string[] {},
														new string[] {@"0-4294967295"}
														
														
												);
	
	
	private string tCl;
	/// <summary>
	/// Differs from the controller variant only in its value list, which names dnsLblDef.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
														"TCl", 
														 "tCl",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 null,
														 null,
														null,
														 new string[] {@"defaultValue", @"dnsLblDef", @"unspecified"},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public string TCl{
		get { return tCl;}
	}
	
	private string tDn;
	/// <summary>
	/// Naming access marks tDn as the key substituted into the rn pattern rtdnsProfile-{[TDn]}
	/// given in Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
														"TDn", 
														 "tDn",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.Naming,                                                        
														 0,
														 256,
														null,
														 new string[] {},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public string TDn{
		get { return tDn;}
	}
	
	/// <summary>
	/// The rn pattern embeds TDn in square brackets, so each target yields a distinct relative
	/// name; the child-class list is empty.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta (
																  "DnsRtDnsProfile",
																  "dnsRtDnsProfile",
																  "rtdnsProfile-{[TDn]}",
																  _VersionMeta.Version102j,
																  AciMoMeta.AccessType.OutputOnly,
																  new string[] {
																  
																	},	//ChildList
																  
																 new string[] {"admin","fabric-protocol-mgmt"},
                    											 new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
                    										 );
	
	/// <summary>
	/// Repeats Meta's privileges as a separate public, mutable array.
	/// </summary>
	public static string[] AccessPrivilege ={"admin","fabric-protocol-mgmt"};
	
	#endregion
	
	#region Static Functions
		
	#endregion
		
	#region DnsRtDnsProfile Functions
	/// <summary>
	/// Appends mo to the child list without setting its parent or checking for duplicates.
	/// </summary>
	public void AddChild(ManagedObject mo){
		child.Add(mo);
	}
	#endregion
	
	#region WriteXml Implementation
	/// <summary>
	/// Sets all four FLD_MASK0 bits, marking every tracked field changed.
	/// </summary>
	public override void MarkDirty() {
	   dirtyMask0 = FLD_MASK0;
	}
	
	private static Dictionary<string, int> xmlOptions;
	
	private const uint FLD_MASK0=0xfu;
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
		WriteXml(w, "dnsRtDnsProfile", option);
	}
	
	/// <summary>
	/// Under Dirty a clean object is skipped entirely. A dirty one gets a bare element, because
	/// every attribute is gated on All, and then its children with the same option.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
		if(option==WriteXmlOption.Dirty && !IsDirty())
		{
		    return;
		}
		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("childAction", childAction);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("dn", dn);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("lcOwn", lcOwn);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("modTs", modTs);
		}
		
		if(option == WriteXmlOption.All)
		{
		    // When rn is empty but dn is known, rn is taken as the text after the last slash of
		    // dn outside brackets. For example, "a/b/rtdnsProfile-[x]" gives "rtdnsProfile-[x]".
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("status", status);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("tCl", tCl);
		}
		
		if(option == WriteXmlOption.All)
		{
		    w.WriteAttributeString("tDn", tDn);
		}
		
        // Children go inside the element, after all attributes.
        childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion
	
	#region LoadXml Implementation
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
		// Read while the reader is still on the element, because IsEmptyElement is false once it
		// moves onto an attribute.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
     
		// Attributes are applied in document order. Absent ones leave their fields unchanged.
		while (r.MoveToNextAttribute()) 
		{
		  try {
            switch (r.Name){
              case "childAction":
                  this.childAction = r.Value;
                      break;
              case "dn":
                  this.dn = r.Value;
                      break;
              case "lcOwn":
                  this.lcOwn = r.Value;
                      break;
              case "modTs":
                  this.modTs = r.Value;
                      break;
              case "rn":
                  // The dn-based fallback works only if dn was read before rn. Otherwise an empty
                  // rn stays empty.
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
            default:
                    // Unknown attributes are kept in xtraProperty with the first letter made upper
                    // case.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;  
            }  
          } catch {
                    // If an assignment throws, the raw value is stored as an extra property
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }
        if(empty)
        {   
        	return;
        }
        // Stops at the first end tag, which is this element's own, because each child as written
        // here consumes its own subtree. Non-element nodes are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement){
                return;}
            if (r.NodeType != XmlNodeType.Element){
               continue;}
            {
                // The object is created from the element name and added before loading, then reads
                // from the shared reader, which advances the position for this loop.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);   
            }
          
          }
    }
	#endregion
	
	#region IsValidProperty Implementation
	#endregion
	
	#region SetProperty Implementaion
	#endregion
	
	#region MakeRn
	/// <summary>
	/// Puts tDn in square brackets after a fixed prefix, so tDn "uni/fabric/dnsp-default" gives
	/// "rtdnsProfile-[uni/fabric/dnsp-default]" and a null tDn gives "rtdnsProfile-[]". The
	/// brackets let the rn regex leave the slashes inside tDn alone.
	/// </summary>
	public override string MakeRn() {
	return  string.Format("rtdnsProfile-[{0}]",tDn);
	}
	#endregion
	
	#region GetDN
	/// <summary>
	/// Always returns the fixed string "None".
	/// </summary>
	public string MakePDn()
	{
	   return  string.Format ("None");
	}
	#endregion
	
	#region GetChildClassAPI
	#endregion
}//End of class DnsRtDnsProfile

}//End of namespace Calranex.Aci
