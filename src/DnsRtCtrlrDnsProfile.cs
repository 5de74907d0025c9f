/*
 * Models a read-only, output-only object whose relative name is the fixed string rtctrlrDnsProfile
 * and whose metadata lists no child classes. LoadFromXml fills the private fields from an XML
 * element's attributes. It keeps unknown or failing attributes in xtraProperty and builds any
 * nested elements as children through ClassFactory. WriteXml turns the same fields back into
 * attributes and then hands off to childWriteXml for the children. The static Meta and the
 * property descriptors describe the class to the surrounding framework.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// DNS profile for resolvers
/// </summary>
public class DnsRtCtrlrDnsProfile : ManagedObject
{	
	#region Constructors
	/// <summary>
	/// Creates an object with no parent link; its fields stay null until LoadFromXml fills them.
	/// </summary>
	public DnsRtCtrlrDnsProfile():base(){
	}
	
	/// <summary>
	/// Links the object to pMo in both directions: it records pMo as its parent, then registers
	/// itself among pMo's children. pMo is dereferenced, so it must not be null.
	/// </summary>
	public DnsRtCtrlrDnsProfile(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	#endregion
	
	#region Properties
	/// <summary>
	/// Only metadata is declared here; the dn field itself is inherited, as are rn and status.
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
	/// Set only by LoadFromXml and written back only on a full write; the protected internal getter
	/// keeps it off the public surface.
	/// </summary>
	private string childAction;
	protected internal string ChildAction {
	    get { return childAction;}
	}
	
	private string lcOwn;
	/// <summary>
	/// The listed words are the values lcOwn is described with, but LoadFromXml stores whatever
	/// text arrives and does not check it against this list.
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
	/// The pattern describes a timestamp with optional milliseconds and offset; modTs is stored as
	/// received, and nothing in this class applies the pattern.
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
	/// Status is the only ReadWrite property. Its pattern admits up to three comma-separated words
	/// from created, modified and deleted, for example "created,modified".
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
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
														"TCl", 
														 "tCl",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 null,
														 null,
														null,
														 new string[] {@"defaultValue", @"polDefRelnHolder", @"unspecified"},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public string TCl{
		get { return tCl;}
	}
	
	private string tDn;
	/// <summary>
	/// tDn here is read-only and plays no part in the relative name, which is the fixed string
	/// rtctrlrDnsProfile.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
														"TDn", 
														 "tDn",
														 typeof(string),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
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
	/// Gathers the class names, the fixed rn, output-only access, an empty child-class list, the
	/// required privileges and the seven property descriptors into one record.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta (
																  "DnsRtCtrlrDnsProfile",
																  "dnsRtCtrlrDnsProfile",
																  "rtctrlrDnsProfile",
																  _VersionMeta.Version102j,
																  AciMoMeta.AccessType.OutputOnly,
																  new string[] {
																  
																	},	//ChildList
																  
																 new string[] {"admin","fabric-protocol-mgmt"},
                    											 new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
                    										 );
	
	/// <summary>
	/// Repeats the privileges given to Meta as a separate public, mutable array.
	/// </summary>
	public static string[] AccessPrivilege ={"admin","fabric-protocol-mgmt"};
	
	#endregion
	
	#region Static Functions
		
	#endregion
		
	#region DnsRtCtrlrDnsProfile Functions
	/// <summary>
	/// Appends mo to the inherited child list without setting its parent, unlike the pMo
	/// constructor.
	/// </summary>
	public void AddChild(ManagedObject mo){
		child.Add(mo);
	}
	#endregion
	
	#region WriteXml Implementation
	/// <summary>
	/// Sets all four bits of FLD_MASK0 in dirtyMask0, so every tracked field counts as changed.
	/// </summary>
	public override void MarkDirty() {
	   dirtyMask0 = FLD_MASK0;
	}
	
	private static Dictionary<string, int> xmlOptions;
	
	/// <summary>
	/// Four flag bits; this class's WriteXml checks only IsDirty and no single bit.
	/// </summary>
	private const uint FLD_MASK0=0xfu;
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
		WriteXml(w, "dnsRtCtrlrDnsProfile", option);
	}
	
	/// <summary>
	/// Under Dirty, a clean object writes nothing, not even its element or children. Every
	/// attribute below is gated on All, so any other option writes a bare element followed by its
	/// children, which receive the same option.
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
		    // If rn is empty and dn is set, rn becomes dn with everything up to the last slash
		    // outside square brackets removed. The balancing group counts bracket depth, so
		    // "uni/fabric/x-[a/b]" gives "x-[a/b]". A dn with no such slash is returned unchanged.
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
		
        // Children are written inside this element, after all of its attributes and before the end
        // tag.
        childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion
	
	#region LoadXml Implementation
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
		// Captured before moving onto the attributes, because IsEmptyElement is false once the
		// reader sits on an attribute. It decides whether child elements are read at all.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
     
		// Attributes are handled in document order, and fields whose attributes are absent keep
		// their earlier values.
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
                  // The fallback uses this.dn only if the dn attribute came earlier. When rn
                  // arrives first with an empty value, rn stays empty.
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
                    // Attributes not known to this class are kept in xtraProperty under the name
                    // with its first letter made upper case.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;  
            }  
          } catch {
                    // If an assignment above throws, the raw value is kept as an extra property
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }
        if(empty)
        {   
        	return;
        }
        // The first end tag met is this element's own, because each child's LoadFromXml as written
        // here stops on its own end tag. Text, whitespace and comments are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement){
                return;}
            if (r.NodeType != XmlNodeType.Element){
               continue;}
            {
                // The child is created from the element name and added before it loads. It then
                // reads from the same reader, so its recursion moves the shared position forward.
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
	
	#region GetDN
	/// <summary>
	/// Always returns the fixed string "None", whatever the object's state.
	/// </summary>
	public string MakePDn()
	{
	   return  string.Format ("None");
	}
	#endregion
	
	#region GetChildClassAPI
	#endregion
}//End of class DnsRtCtrlrDnsProfile

}//End of namespace Calranex.Aci
