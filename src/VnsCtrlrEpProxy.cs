using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// vnsCtrlrEpProxy Managed Object 
	/// <p/>
	/// Class Usage Summary:<p/>
	/// To guide you in traversing the class model, below is some basic information about Managed Object.<br/>
	/// Class Info:<br/>
	/// <list type="bullet"> 
	/// <item> Degree:Tree </item>
	///<item> Label:controller endpoint information from device package</item>
	///<item> Persistency:Events </item>
	///<item> URL:/api/class/vnsCtrlrEpProxy.xml </item>
	///</list><para></para>
	///All managed objects of this class must follow the naming rule below.<br/>
	///<list type="table"> 
	///<listheader> 
	///<term>Naming Rule</term>
		///<term>Property Name</term>
	///<term>Format</term> 
	///<term>Explanation</term>
	///</listheader> 
	///<item> <term> ctrlrEpProxy-[PriKey]</term>
	///<description> <list type="bullet"> 
	///<item> {PriKey}-primary key </item>
	///</list></description> </item> 
	///</list> 
	///The table below contains the information about properties and actions supported by this Managed Object.  <para/>
	///<h3>Class Model</h3><img width="630px" height="1600px" src="/dme/doc/generated/vnsCtrlrEpProxy.jpg"/>
	///</summary> 
	public class VnsCtrlrEpProxy : ManagedObject
	{
		private UInt16 appliance;
		private string childAction;
		private string configured;
		private string errorType;
		private string lcOwn;
		private string message;
		private string modTs;
		private string monPolDn;
		private string name;
		private string priKey;
		private uint seg;
		private const uint FLD_MASK0 = 15u;

		public VnsCtrlrEpProxy() { }

		/// <summary>
		/// The new object is attached to pMo both as its parent and as one of its children, so pMo
		/// must not be null.
		/// </summary>
		public VnsCtrlrEpProxy(ManagedObject pMo) 
		{ 
			SetParentManagedObject(pMo); 
			pMo.AddManagedObject(this); 
		}

		/// <summary>
		/// priKey is set after attaching to the parent, and MakeRn builds the relative name from
		/// it.
		/// </summary>
		public VnsCtrlrEpProxy(ManagedObject pMo, string priKey) 
		{ 
			SetParentManagedObject(pMo); 
			pMo.AddManagedObject(this); 
			this.priKey = priKey; 
		}


public override void MarkDirty()
{
	// Every mask bit is set, so IsDirty reports a change after this call.
	dirtyMask0 = FLD_MASK0; 
}

			///<summary>
	///Appliance. 
	///</summary>
	
		public UInt16 Appliance
		{
		get {
				return appliance;
			}
		}
				///<summary>
	///Child action string
	///</summary>
	
		protected internal string ChildAction
		{
		get {
				return childAction;
			}
		}
				///<summary>
	///Controller configured status. 
	///Possible values are:
	///<table>
	///<tr><td><b>Value</b></td><td><b>Label</b></td><td><b>Description</b></td></tr>
		///<tr> <td>"defaultValue"</td> <td>defaultValue</td> <td>Default value for VNS controller's configured flag (false).</td> </tr> 
		///<tr> <td>"false"</td> <td>False</td> <td>Controller is not configured.</td> </tr> 
		///<tr> <td>"no"</td> <td>No</td> <td>Legacy false value.</td> </tr> 
		///<tr> <td>"true"</td> <td>True</td> <td>Controller is configured.</td> </tr> 
		///<tr> <td>"yes"</td> <td>Yes</td> <td>Legacy true value.</td> </tr> 
		///</table>
	///</summary>
		public string Configured
		{
		get {
				return configured;
			}
		}
				///<summary>
	///Error type syntax string. 
	///Possible values are:
	///<table>
	///<tr><td><b>Value</b></td><td><b>Label</b></td><td><b>Description</b></td></tr>
		///<tr> <td>"defaultValue"</td> <td>defaultValue</td> <td>Configuration processed successfully.</td> </tr> 
		///<tr> <td>"invalid-Params"</td> <td>invalid-Params</td> <td>Invalid user parameters.</td> </tr> 
		///<tr> <td>"success"</td> <td>success</td> <td>Configuration processed successfully.</td> </tr> 
		///<tr> <td>"syscall-Failure"</td> <td>syscall-Failure</td> <td>System call failure.</td> </tr> 
		///<tr> <td>"vrfscript-Failure"</td> <td>vrfscript-Failure</td> <td>Configuration script does not exist.</td> </tr> 
		///</table>
	///</summary>
		public string ErrorType
		{
		get {
				return errorType;
			}
		}
				///<summary>
	///Defines the owner of this object. 
	///Possible values are:
	///<table>
	///<tr><td><b>Value</b></td><td><b>Label</b></td><td><b>Description</b></td></tr>
		///<tr> <td>"defaultValue"</td> <td>defaultValue</td> <td>Default value for the owner (local).</td> </tr> 
		///<tr> <td>"implicit"</td> <td>implicit</td> <td>Data is provided by an internal system process, such as an importer or an observer.</td> </tr> 
		///<tr> <td>"local"</td> <td>local</td> <td>Data is resolved from local controller.</td> </tr> 
		///<tr> <td>"policy"</td> <td>policy</td> <td>Data is provided by a policy.</td> </tr> 
		///<tr> <td>"replica"</td> <td>replica</td> <td>Data is acquired from a replica, which means it is resolved from another controller.</td> </tr> 
		///<tr> <td>"resolveOnBehalf"</td> <td>resolveOnBehalf</td> <td>Data is resolved by this controller on behalf of another entity, such as an external controller.</td> </tr> 
		///</table>
	///</summary>
		public string LcOwn
		{
		get {
				return lcOwn;
			}
		}
				///<summary>
	///message.<br/> 
	///Property details.<br/> 
	///Name: message <br/>   
	///Type: lc:blob  <br/>
	///Mutability: ReadWrite  <br/>
	///</summary>
	
		public string Message
		{
		get {
				return message;
			}
		}
				///<summary>
	///Mod Ts.<br/> 
	///Property details.<br/> 
	///Name: modTs <br/>   
	///Type: userv:TimeStamp  <br/>
	///Mutability: ReadOnly  <br/>
	///</summary>
	
		public string ModTs
		{
		get {
				return modTs;
			}
		}
				///<summary>
	/// A reference to the monitoring policy for this instance.
	///</summary>
	
		public string MonPolDn
		{
		get {
				return monPolDn;
			}
		}
				///<summary>
	/// A name string.
	///<br/>
	///<b> Note: This is an input property.	///</b><br/> 
	///</summary>
	
		public string Name
		{
		get {
				return name;
			}
		}
				///<summary>
	///Property from the object naming formula[s].<br/> 
	///Property details.<br/> 
	///Name: priKey <br/>Format: '[a-zA-Z0-9_.:-]+' <br/> 
	///Type: string  <br/>
	///Mutability: Naming  <br/>
	///Granularity: minimal  <br/>
	///</summary>
	
		public string PriKey
		{
		get {
				return priKey;
			}
		}
				///<summary>
	///Segment. 
	///</summary>
	
		public uint Seg
		{
		get {
				return seg;
			}
		}
		public void AddChild(ManagedObject mo) 
		{
			// Only AciBase objects can be added; any other ManagedObject makes the cast throw.
			child.Add((AciBase)mo); 
		}
		
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "vnsCtrlrEpProxy", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// With the Dirty option an unchanged object writes nothing at all, not even an empty element
	// or its children.
	if(option == WriteXmlOption.Dirty && !IsDirty())
		return;

    w.WriteStartElement(localName); 
    // Every attribute is written only with the All option, so a Dirty write of a changed object
    // emits just the element, its children and the end tag.
    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("appliance", XmlConvert.ToString(appliance));

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("childAction", childAction);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("configured", configured);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("dn", dn);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("errorType", errorType);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("lcOwn", lcOwn);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("message", message);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("modTs", modTs);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("monPolDn", monPolDn);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("name", name);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("priKey", priKey);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("seg", XmlConvert.ToString(seg));

    if (option == WriteXmlOption.All) 
    w.WriteAttributeString("status", status);

    // Children are written inside this element before it is closed, and they receive the same
    // option.
    childWriteXml(w, option);
    w.WriteEndElement(); 
}


public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// This is read before the attribute walk, because MoveToNextAttribute moves the reader onto
	// attributes and IsEmptyElement would then no longer describe the element.
	var isEmptyElement = r.IsEmptyElement;
	SetHandle(Acihandle);
	while(r.MoveToNextAttribute()) 
	{
	try{
		switch (r.Name) 
		{
			case "appliance":
				appliance = XmlConvert.ToUInt16(r.Value);
				break;
 
			case "childAction":
				childAction = r.Value;
				break;
 
			case "configured":
				configured = r.Value;
				break;
 
			case "dn":
				dn = r.Value;
				break;
 
			case "errorType":
				errorType = r.Value;
				break;
 
			case "lcOwn":
				lcOwn = r.Value;
				break;
 
			case "message":
				message = r.Value;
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
 
			case "priKey":
				priKey = r.Value;
				break;
 
			case "rn":
				// An empty rn is rebuilt from the last path segment of dn, but only if dn was read
				// earlier in this attribute loop; if rn comes before dn the empty value is kept.
				// Example: dn "a/b/ctrlrEpProxy-[k1]" gives "ctrlrEpProxy-[k1]".
				rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
 
			case "seg":
				seg = XmlConvert.ToUInt32(r.Value);
				break;
 
			case "status":
				status = r.Value;
				break;
 
			default:
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
		}
		} catch {
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	} 
	
	// A self-closing element has no children and no end tag, so reading on would consume the
	// siblings that follow it.
	if(isEmptyElement) 
		return;
	
	
	// The first EndElement reached at this level is this element's own closing tag, because each
	// child's LoadFromXml consumes its own subtree and closing tag before returning.
	while(r.Read())
	{
		if(r.NodeType == XmlNodeType.EndElement)
		{
			return;
		}
		
		if(r.NodeType != XmlNodeType.Element) 
		{
			continue;
		}
		
		// Each child element becomes an object chosen by its tag name. It is added to child before
		// it is loaded, so it is kept even if its own loading throws partway.
		AciBase createdChildMo = ClassFactory.CreateObject(r.Name);
		child.Add(createdChildMo);
		createdChildMo.LoadFromXml(r, Acihandle);
	}		
}

		public override string MakeRn() 
		{ 
			// Example: priKey "ep1" gives "ctrlrEpProxy-[ep1]", matching the naming rule in Meta.
			return string.Format("ctrlrEpProxy-[{0}]", priKey); 
		}

		public string MakePDn() 
		{ 
			return string.Format("None"); 
		}

  		public static string[] AccessPrivilege = {"admin","nw-svc-device"}; 
		/// <summary>
		/// Appliance is stored as UInt16, so values above 65535 fail to load and end up in
		/// xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta ApplianceMeta = new AciPropertyMeta("Appliance", "appliance", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTypeMeta = new AciPropertyMeta("ErrorType", "errorType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[]{"defaultValue","invalid-Params","success","syscall-Failure","vrfscript-Failure"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,(uint)0, (uint)512, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// "defaultValue" and "never" are accepted next to the timestamp pattern, for example
		/// "2020-01-31T23:59:59.000+05:30".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// A name may be empty and holds at most 16 letters, digits, '-', '.', ':' or '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta SegMeta = new AciPropertyMeta("Seg", "seg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status lists up to three of created, modified and deleted, separated by commas, or is
		/// empty.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The class is output-only and can hold FaultCounts, FaultInst and HealthInst children.
		/// Its access list matches AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsCtrlrEpProxy", "vnsCtrlrEpProxy", "ctrlrEpProxy-{[PriKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","nw-svc-device"}, new AciPropertyMeta[]{ApplianceMeta, ConfiguredMeta, DnMeta, ErrorTypeMeta, LcOwnMeta, MessageMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, SegMeta, StatusMeta}); 

	}



}
