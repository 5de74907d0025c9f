/*
 * Models an input-output container whose relative name is the fixed string cont and whose only
 * listed child class is DrawInst. It also carries a 16-bit uid. LoadFromXml fills fields from
 * attributes, parses uid as a number and keeps unknown or unparsable values in xtraProperty. It
 * then loads nested elements as children. WriteXml uses dirtyMask0 so that a Dirty write emits
 * only dn, rn, status and the extra properties whose bits are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Configuration Container
/// </summary>
public class DrawCont : ManagedObject
{	
	#region Constructors
	public DrawCont():base(){
	}
	
	/// <summary>
	/// Sets pMo as parent and then adds this object to pMo's children; pMo must not be null.
	/// </summary>
	public DrawCont(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	#endregion
	
	#region Properties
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
	/// Written only when the option is All, and never through the dirty bits.
	/// </summary>
	private string childAction;
	protected internal string ChildAction {
	    get { return childAction;}
	}
	
	private string lcOwn;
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
	
	
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads into the field. Other text ends up
	/// in xtraProperty.
	/// </summary>
	private ushort uid;
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
														"Uid", 
														 "uid",
														 typeof(ushort),
														 _VersionMeta.Version102j,
														 AciPropertyMeta.AccessType.ReadOnly,                                                        
														 null,
														 null,
														null,
														 new string[] {},
														new string[] {@"0-4294967295"}
														
														
												);
	
	public ushort Uid{
		get { return uid;}
	}
	
	/// <summary>
	/// Input-output access, with DrawInst as the single listed child class and only the admin
	/// privilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta (
																  "DrawCont",
																  "drawCont",
																  "cont",
																  _VersionMeta.Version102j,
																  AciMoMeta.AccessType.InputOutput,
																  new string[] {
																  	"DrawInst"
																	},	//ChildList
																  
																 new string[] {"admin"},
                    											 new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,UidMeta}
                    										 );
	
	public static string[] AccessPrivilege ={"admin"};
	
	#endregion
	
	#region Static Functions
		
	#endregion
		
	#region DrawCont Functions
	/// <summary>
	/// Appends mo without setting its parent; the pMo constructor does both.
	/// </summary>
	public void AddChild(ManagedObject mo){
		child.Add(mo);
	}
	#endregion
	
	#region WriteXml Implementation
	/// <summary>
	/// Sets bits 0 to 3 of dirtyMask0, so a later Dirty write emits dn, rn, status and the extra
	/// properties.
	/// </summary>
	public override void MarkDirty() {
	   dirtyMask0 = FLD_MASK0;
	}
	
	private static Dictionary<string, int> xmlOptions;
	
	/// <summary>
	/// Bit 0 gates dn, bit 1 rn, bit 2 status and bit 3 the extra properties during a Dirty write.
	/// </summary>
	private const uint FLD_MASK0=0xfu;
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
		WriteXml(w, "drawCont", option);
	}
	
	/// <summary>
	/// Under Dirty, a clean object writes nothing. Otherwise the element is opened and each
	/// attribute is filtered by the option and, for Dirty, by its bit.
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
		
		// Written for every option except Dirty, and under Dirty only when bit 0 is set. For
		// example, dirtyMask0 of 0x5 writes dn and status but not rn or the extra properties.
		if(option != WriteXmlOption.Dirty || 0 != (((uint)dirtyMask0) & (1u << 0)))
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
		
		if(option != WriteXmlOption.Dirty || 0 != (((uint)dirtyMask0) & (1u << 1)))
		{
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
		}
		
		if(option != WriteXmlOption.Dirty || 0 != (((uint)dirtyMask0) & (1u << 2)))
		{
		    w.WriteAttributeString("status", status);
		}
		
		// Skipped when xtraProperty holds "Uid", which happens when the incoming text failed to
		// parse. The raw text is then written by the loop below, so uid is not emitted twice.
		if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
		{
		    w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((uid)));
		}
		// Under Dirty this needs bit 3; every other option writes all extra properties, with their
		// first letter lowered back.
		if(option != WriteXmlOption.Dirty || 0 != (((uint)dirtyMask0) & (1u << 3)))
		{
			foreach(string s in xtraProperty.Keys)
			{
		    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
			}
		}
		
        childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion
	
	#region LoadXml Implementation
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
     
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
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                      break;
              case "status":
                  this.status = r.Value;
                      break;
              case "uid":
                  // ToUInt16 throws on text such as "abc" or "70000", and the catch then keeps the
                  // text under the key "Uid".
                  this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break;
            default:
                    // Unknown attributes are stored under the name with its first letter made
                    // upper case, which WriteXml lowers again.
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
        // Reads until this element's own end tag, skipping non-element nodes. Each nested element
        // is loaded recursively from the shared reader.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement){
                return;}
            if (r.NodeType != XmlNodeType.Element){
               continue;}
            {
                // Created by element name, added before loading, then loaded through the same
                // reader and handle.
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
	/// Always returns the fixed string "None".
	/// </summary>
	public string MakePDn()
	{
	   return  string.Format ("None");
	}
	#endregion
	
	#region GetChildClassAPI
	#endregion
}//End of class DrawCont

}//End of namespace Calranex.Aci
