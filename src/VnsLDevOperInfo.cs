/*
 * Models one vnsLDevOperInfo managed object whose state round-trips through XML. LoadFromXml fills
 * the fields from an element's attributes, keeps unknown or unparsable attributes in xtraProperty,
 * and builds child objects through ClassFactory. WriteXml emits them back, either in full or, in
 * Dirty mode, only the attributes whose bit is set in dirtyMask0. The five writable properties
 * validate each value against their RegularExpression attribute before setting that bit. The
 * static AciPropertyMeta and AciMoMeta fields describe each property's allowed values and the
 * object's naming pattern, which MakeRn fills with Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Web;
namespace Calranex.Aci {
public class VnsLDevOperInfo : ManagedObject
{
	#region
	/// <summary>
	/// Only devState, name, trigReSync, trigSvcCnt and trigSvcHlth have setters; the other fields
	/// are filled only by LoadFromXml.
	/// </summary>
	private string childAction ;
	private string configured ;
	private string devState ;
	private string lastTransitionTime ;
	private string lcOwn ;
	private string modResp ;
	private string modTs ;
	private string monPolDn ;
	private string name ;
	private string trigReSync ;
	private string trigSvcCnt ;
	private string trigSvcHlth ;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535 (for example "70000") or
	/// non-numeric text throws and the raw value goes to xtraProperty instead.
	/// </summary>
	private ushort uid ;
	#endregion
	
	#region
	/// <summary>
	/// Bits 0x1, 0x2, 0x4 and 0x8 are used as literals in WriteXml for dn, rn, status and the extra
	/// properties. The named masks take 0x10 through 0x100, and FLD_MASK0 is the OR of all nine
	/// bits.
	/// </summary>
	private const uint FLD_MASK0_DEVSTATE = 0x10;
	private const uint FLD_MASK0_NAME = 0x20;
	private const uint FLD_MASK0_TRIGRESYNC = 0x40;
	private const uint FLD_MASK0_TRIGSVCCNT = 0x80;
	private const uint FLD_MASK0_TRIGSVCHLTH = 0x100;
	private const uint FLD_MASK0 = 0x1ff;
	
	/// <summary>
	/// Setting all nine bits makes the next Dirty write emit dn, rn, status, the extra properties
	/// and every writable field. That matches a full write minus the read-only attributes and uid.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
protected internal string ChildAction 
		{
            get
            {
                return childAction;
            }
		}

	
public string Configured 
		{
            get
            {
                return configured;
            }
		}

	
	/// <summary>
	/// The allowed values match the list in DevStateMeta below; anything else throws in the setter.
	/// </summary>
	[RegularExpression("^(auditfailed|auditpending|auditrequested|cleanrequested|defaultValue|init|modifyfailed|modifypending|modifyrequested|stable)$")]
public string DevState 
		{
            get
            {
                return devState;
            
			}
            set
            {
			// ValidateProperty applies the RegularExpression attribute and throws
			// ValidationException on a mismatch, before the dirty bit or field changes. Null and
			// empty strings pass that attribute, so they are stored and marked dirty.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DevState" });
                dirtyMask0 |= FLD_MASK0_DEVSTATE;
                devState = value;
            }
		}

public string LastTransitionTime 
		{
            get
            {
                return lastTransitionTime;
            }
		}

public string LcOwn 
		{
            get
            {
                return lcOwn;
            }
		}

public string ModResp 
		{
            get
            {
                return modResp;
            }
		}

public string ModTs 
		{
            get
            {
                return modTs;
            }
		}

public string MonPolDn 
		{
            get
            {
                return monPolDn;
            }
		}

	
	/// <summary>
	/// Allows one to sixteen letters, digits, '-', '.', ':' or '_'. For example "fw-1.a:b_2"
	/// passes, while "fw 1" (space) or any seventeen-character value throws.
	/// </summary>
	[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
public string Name 
		{
            get
            {
                return name;
            
			}
            set
            {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
		}

	
	/// <summary>
	/// The same five values are accepted by TrigSvcCnt and TrigSvcHlth below.
	/// </summary>
	[RegularExpression("^(defaultValue|failure|off|on|success)$")]
public string TrigReSync 
		{
            get
            {
                return trigReSync;
            
			}
            set
            {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigReSync" });
                dirtyMask0 |= FLD_MASK0_TRIGRESYNC;
                trigReSync = value;
            }
		}

	
	[RegularExpression("^(defaultValue|failure|off|on|success)$")]
public string TrigSvcCnt 
		{
            get
            {
                return trigSvcCnt;
            
			}
            set
            {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigSvcCnt" });
                dirtyMask0 |= FLD_MASK0_TRIGSVCCNT;
                trigSvcCnt = value;
            }
		}

	
	[RegularExpression("^(defaultValue|failure|off|on|success)$")]
public string TrigSvcHlth 
		{
            get
            {
                return trigSvcHlth;
            
			}
            set
            {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigSvcHlth" });
                dirtyMask0 |= FLD_MASK0_TRIGSVCHLTH;
                trigSvcHlth = value;
            }
		}

public ushort Uid 
		{
            get
            {
                return uid;
            }
		}

	/// <summary>
	/// Holds the same two roles that are passed to Meta below.
	/// </summary>
	public static string[] AccessPrivilege = {"admin", "nw-svc-device"};
	/// <summary>
	/// Each meta gives the property name, the XML attribute name, the CLR type, the access type,
	/// optional bounds, an optional pattern and a list of allowed values.
	/// </summary>
	public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured" ,"configured" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,null ,new string[] {"defaultValue", "false", "no", "true", "yes"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DevStateMeta = new AciPropertyMeta("DevState" ,"devState" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite ,default(uint?) ,default(uint?) ,null ,new string[] {"auditfailed", "auditpending", "auditrequested", "cleanrequested", "defaultValue", "init", "modifyfailed", "modifypending", "modifyrequested", "stable"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn" ,"dn" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,(uint?)0 ,(uint?)256 ,null ,new string[] {},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LastTransitionTimeMeta = new AciPropertyMeta("LastTransitionTime" ,"lastTransitionTime" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" ,new string[] {"defaultValue"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn" ,"lcOwn" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,null ,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModRespMeta = new AciPropertyMeta("ModResp" ,"modResp" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,null ,new string[] {"audit", "permanent", "success", "transient"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs" ,"modTs" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" ,new string[] {"defaultValue", "never"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn" ,"monPolDn" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,(uint?)0 ,(uint?)256 ,null ,new string[] {},  new string[] {"0-4294967295"});
	/// <summary>
	/// Naming access marks name as the value substituted into the rn pattern "LDevOpInf-{name}".
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name" ,"name" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.Naming ,default(uint?) ,default(uint?) ,@"[\-\.:_a-zA-Z0-9]{1,16}" ,new string[] {},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn" ,"rn" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,(uint?)0 ,(uint?)256 ,null ,new string[] {},  new string[] {"0-4294967295"});
	/// <summary>
	/// Status is listed as ReadWrite, but its field and any setter are not declared in this class;
	/// WriteXml reads it through bit 0x4.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status" ,"status" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite ,default(uint?) ,default(uint?) ,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" ,new string[] {},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TrigReSyncMeta = new AciPropertyMeta("TrigReSync" ,"trigReSync" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite ,default(uint?) ,default(uint?) ,null ,new string[] {"defaultValue", "failure", "off", "on", "success"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TrigSvcCntMeta = new AciPropertyMeta("TrigSvcCnt" ,"trigSvcCnt" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite ,default(uint?) ,default(uint?) ,null ,new string[] {"defaultValue", "failure", "off", "on", "success"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TrigSvcHlthMeta = new AciPropertyMeta("TrigSvcHlth" ,"trigSvcHlth" ,typeof(string ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite ,default(uint?) ,default(uint?) ,null ,new string[] {"defaultValue", "failure", "off", "on", "success"},  new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid" ,"uid" ,typeof(ushort ),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly ,default(uint?) ,default(uint?) ,null ,new string[] {},  new string[] {"0-4294967295"});
	/// <summary>
	/// Ties the class name and XML element name to the rn pattern and the child class names. It
	/// also lists all fifteen property metas, including the base-class Dn, Rn and Status.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevOperInfo" ,"vnsLDevOperInfo" ,"LDevOpInf-{name}" ,_VersionMeta.Version102j ,AciMoMeta.AccessType.InputOutput ,new [] {"FaultCounts", "HealthInst", "VnsCDevOperInfo", "VnsCapct", "VnsConsump", "VnsDevHealth", "VnsRsLDevOperInfoToALDev", "VnsTxId"} ,new [] {"admin", "nw-svc-device"} ,new AciPropertyMeta[]{ConfiguredMeta,DevStateMeta,DnMeta,LastTransitionTimeMeta,LcOwnMeta,ModRespMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,TrigReSyncMeta,TrigSvcCntMeta,TrigSvcHlthMeta,UidMeta}  );
	#endregion
	
	#region
	public VnsLDevOperInfo(){
	}
	
	/// <summary>
	/// Sets the parent first and then registers this object with it, so the parent's list and this
	/// object's parent link agree.
	/// </summary>
	public VnsLDevOperInfo(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// Appends to child directly and does not set mo's parent, unlike the constructor that takes a
	/// parent.
	/// </summary>
	public void AddChild(ManagedObject mo) 
	{
 		child.Add(mo);
	}
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Uses the class's own element name; the overload below allows another name.
		WriteXml(w, "vnsLDevOperInfo", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// In Dirty mode, an object whose IsDirty is false writes nothing at all, not even an empty
		// element.
		if(option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		// Read-only attributes are written only when option is All, never in
		// dirty mode.
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("configured", configured);
		}
		// Writable attributes appear in every mode except Dirty; there, only those whose bit is
		// set appear. With dirtyMask0 = 0x60, a Dirty write emits only name and trigReSync,
		// followed by the children.
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & FLD_MASK0_DEVSTATE)) 
		{
			w.WriteAttributeString("devState", devState);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & 0x1)) 
		{
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("lastTransitionTime", lastTransitionTime);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("modResp", modResp);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) 
		{
			w.WriteAttributeString("monPolDn", monPolDn);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & FLD_MASK0_NAME)) 
		{
			w.WriteAttributeString("name", name);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & 0x2)) 
		{
			// When rn is empty, it is derived from dn by removing everything up to the last slash
			// outside square brackets. The balancing groups reject a slash inside brackets, so
			// "uni/tn-a/LDevOpInf-[x/y]" gives "LDevOpInf-[x/y]".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & 0x4)) 
		{
			w.WriteAttributeString("status", status);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & FLD_MASK0_TRIGRESYNC)) 
		{
			w.WriteAttributeString("trigReSync", trigReSync);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & FLD_MASK0_TRIGSVCCNT)) 
		{
			w.WriteAttributeString("trigSvcCnt", trigSvcCnt);
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & FLD_MASK0_TRIGSVCHLTH)) 
		{
			w.WriteAttributeString("trigSvcHlth", trigSvcHlth);
		}
		// The typed uid is skipped when xtraProperty already holds a "Uid" entry. The
		// extra-property loop below then writes that attribute, so it is not written twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
		{
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}
		if (option != WriteXmlOption.Dirty ||0 != (dirtyMask0 & 0x8)) 
		{
			foreach (string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children go after every attribute and before the end tag, because XmlWriter cannot add
		// attributes once element content has started.
		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before moving to the attributes, because IsEmptyElement reports false while the
		// reader sits on an attribute.
		bool isEmptyTag=r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) 
		{
			try
			{
			    switch (r.Name)
			    {
				    case "childAction":
					    // Fields are assigned directly rather than through the setters, so loaded
					    // values skip validation and set no dirty bits.
					    this.childAction = r.Value;
					    break;
					
				    case "configured":
					    this.configured = r.Value;
					    break;
					
				    case "devState":
					    this.devState = r.Value;
					    break;
					
				    case "dn":
					    this.dn = r.Value;
					    break;
					
				    case "lastTransitionTime":
					    this.lastTransitionTime = r.Value;
					    break;
					
				    case "lcOwn":
					    this.lcOwn = r.Value;
					    break;
					
				    case "modResp":
					    this.modResp = r.Value;
					    break;
					
				    case "modTs":
					    this.modTs = r.Value;
					    break;
					
				    case "monPolDn":
					    this.monPolDn = r.Value;
					    break;
					
				    case "name":
					    this.name = r.Value;
					    break;
					
				    case "rn":
					    // An empty rn is rebuilt from the last segment of dn. The pattern strips
					    // up to the final slash, so "a/b/LDevOpInf-x" gives "LDevOpInf-x". This
					    // relies on dn appearing before rn in the attribute order.
					    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    break;
					
				    case "status":
					    this.status = r.Value;
					    break;
					
				    case "trigReSync":
					    this.trigReSync = r.Value;
					    break;
					
				    case "trigSvcCnt":
					    this.trigSvcCnt = r.Value;
					    break;
					
				    case "trigSvcHlth":
					    this.trigSvcHlth = r.Value;
					    break;
					
				    case "uid":
					    this.uid = (ushort)XmlConvert.ToUInt16(r.Value);
					    break;
					
				    default:
					    // Attributes without a case here are kept as extra properties and written
					    // back by WriteXml when bit 0x8 applies.
					    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					    break;
			    }
		    }
		    catch { 
			    // Any throw in the switch, such as a failed uid parse or an Add of a key already
			    // present, falls back to the indexer. The indexer overwrites the entry instead of
			    // failing the load.
			    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		    }

		}
		// A self-closing element has no children, and reading on would consume the parent's
		// content.
		if(isEmptyTag)
		    return;
		// Each loop turn either ends at this element's end tag or hands one child element to its
		// own LoadFromXml. That call must leave the reader at the child's end so the next Read
		// moves past it.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement) 
				break;
          
			if (r.NodeType != XmlNodeType.Element) 
				continue;
          
			// The element name picks the class to instantiate, so a child's type comes from its
			// tag.
			AciBase childObject = ClassFactory.CreateObject(r.Name);
			child.Add(childObject);
			childObject.LoadFromXml(r,Acihandle);
		}
	}
	#endregion
	
	/// <summary>
	/// Fills the Meta pattern with name, so name "fw1" gives "LDevOpInf-fw1" and a null name gives
	/// "LDevOpInf-".
	/// </summary>
	public override string MakeRn() 
	{
		return string.Format("LDevOpInf-{0}", name);
	}
	
		/// <summary>
		/// Reads no instance state, so every call returns the same text.
		/// </summary>
		public string MakePDn() 
	{
		return string.Format("None");
	}
}

}
