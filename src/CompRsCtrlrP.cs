/*
 * Maps one managed object, named after its target dn, to and from XML inside an object tree.
 * LoadFromXml copies the element's attributes into the private string fields and the inherited dn,
 * rn and status, keeps unknown attributes in xtraProperty, then builds each nested element as a
 * child through ClassFactory. WriteXml writes those same fields and then the children back out.
 * The static AciPropertyMeta fields and Meta record, for each attribute, its access type, allowed
 * constants and value pattern, along with the naming pattern "rsctrlrP-{[TDn]}" that MakeRn
 * produces.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class CompRsCtrlrP : ManagedObject
{
	/// <summary>
	/// Holds the same three privilege names that are passed to Meta further down.
	/// </summary>
	public  static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "vmm-connectivity" };
	private string childAction;
	private string deployIssues;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	/// <summary>
	/// Sets the low four bits. MarkDirty copies this whole value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = (uint) 0x0000000fU;
	private static Dictionary<string, int> propertyIndex;
	public CompRsCtrlrP()
	{

	}

	/// <summary>
	/// The parent is recorded first, and then this object is added to the parent's child
	/// collection, so a single call both links and registers it.
	/// </summary>
	public CompRsCtrlrP(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// tDn is the naming property, so an object built this way can produce its rn through MakeRn
	/// without loading any XML.
	/// </summary>
	public CompRsCtrlrP(ManagedObject pMo, string tDn)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}

	/// <summary>
	/// This replaces dirtyMask0 outright rather than OR-ing bits into it.
	/// </summary>
	public override void MarkDirty()
	{ 
		dirtyMask0 = FLD_MASK0;
	}	

	protected internal string ChildAction
	{
		get { return childAction; }
	}

	public string DeployIssues
	{
		get { return deployIssues; }
	}

	public string ForceResolve
	{
		get { return forceResolve; }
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

	public string RType
	{
		get { return rType; }
	}

	public string State
	{
		get { return state; }
	}

	public string StateQual
	{
		get { return stateQual; }
	}

	public string TCl
	{
		get { return tCl; }
	}

	public string TDn
	{
		get { return tDn; }
	}

	public string TType
	{
		get { return tType; }
	}

	/// <summary>
	/// Appends the object without setting its parent, unlike the constructors that take pMo.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
	child.Add(mo);
}

	/// <summary>
	/// Uses "compRsCtrlrP" as the element name. Callers that need another tag can use the overload
	/// that takes localName.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compRsCtrlrP", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// In Dirty mode a clean object writes nothing, and that includes its children.
		if(option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		// Each attribute below is written only in All mode. A dirty object in Dirty mode therefore
		// emits a bare element and then its children.
		w.WriteStartElement(localName);
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("deployIssues", deployIssues);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("dn", dn);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("forceResolve", forceResolve);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("modTs", modTs);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("monPolDn", monPolDn);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("rType", rType);
		}
		// The regex removes everything up to the last slash that sits outside square brackets, so
		// slashes inside a bracketed target stay. For example, dn "uni/x/rsctrlrP-[a/b]" gives
		// "rsctrlrP-[a/b]". If there is no such slash, nothing matches and dn is returned whole.
		if(WriteXmlOption.All == option)
		{
			// If rn is empty, the segment after the last slash of dn is written instead. For
			// example, dn "p/rsctrlrP-[t]" gives "rsctrlrP-[t]".
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("state", state);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("stateQual", stateQual);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("status", status);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("tCl", tCl);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("tDn", tDn);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("tType", tType);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// This must be read before MoveToNextAttribute. Once the reader sits on an attribute node,
		// IsEmptyElement reports false.
		bool isEmptyElmt = r.IsEmptyElement;
		// The handle is stored before any child is created. The same handle is passed to every
		// child's LoadFromXml below.
		SetHandle(Acihandle);
		// Attributes are handled in document order, and a later duplicate overwrites an earlier
		// value.
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch(r.Name)
				{
				case "childAction":
					childAction = r.Value;
					break;
				case "deployIssues":
					deployIssues = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "forceResolve":
					forceResolve = r.Value;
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
				case "rType":
					rType = r.Value;
					break;
				// The dn fallback only works if the dn attribute came earlier. If rn is empty and
				// appears before dn, dn is still unset, so the empty value is kept.
				case "rn":
					rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "state":
					state = r.Value;
					break;
				case "stateQual":
					stateQual = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "tCl":
					tCl = r.Value;
					break;
				case "tDn":
					tDn = r.Value;
					break;
				case "tType":
					tType = r.Value;
					break;
				// Unknown attribute names are stored with their first letter upper-cased, so
				// "fooBar" becomes "FooBar".
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
			}
			catch
			{
				// A failed assignment is recorded as an extra property.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no end tag. Reading on from here would consume the nodes that
		// follow it.
		if (isEmptyElmt) return;
		// Each nested element is handed to its child's LoadFromXml, which returns at that child's
		// own end tag. The next EndElement seen here therefore closes this element. Text,
		// whitespace and other non-element nodes are skipped.
		while (r.Read())
		{
			if(r.NodeType == XmlNodeType.EndElement) { return; }
			if(r.NodeType != XmlNodeType.Element) { continue; }
			// The element name chooses the class to build. The child is added to the list before
			// it has finished loading.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// With tDn "a/b", this returns "rsctrlrP-[a/b]". If tDn is null, String.Format gives
		// "rsctrlrP-[]".
		return String.Format("rsctrlrP-[{0}]" , tDn);
	}

	/// <summary>
	/// Returns the fixed text "None" no matter what the object's state is.
	/// </summary>
	public string MakePDn()
	{
		   return String.Format( "None" );
	}

	///<summary>
	///Class compRsCtrlrP property DeployIssues (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta DeployIssuesMeta = new AciPropertyMeta("DeployIssues", "deployIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error),){0,18}(defaultValue|none|invalid-mcast-addr|dvs-config-failed|no-ctrlr-dn|proc-vmm-error|invalid-encap|policy-not-found|dvs-version-error|dvs-prep-error|dvs-error|ctrlr-unsupported|pg-api-error|unsupported-ctrlr|vdn-error|ctrlr-not-deployable|lacp-apply-failed|no-ctrlr-map|prep-vxlan-error){0,1}",
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property Dn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property ForceResolve (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "false", "no", "true", "yes" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property LcOwn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property ModTs (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] { "defaultValue", "never" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property MonPolDn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property RType (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "local", "mo", "service" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property Rn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property State (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property StateQual (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property Status (read-write) is a read-write property.
	///</summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property TCl (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "unspecified", "vmmCtrlrP" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property TDn (read-only)  is a naming property.
	///</summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlrP property TType (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "all", "defaultValue", "mo", "name" },
		new string[] { "0-4294967295" }
		);
	/// <summary>
	/// The naming pattern matches MakeRn's format. The property list holds fourteen entries, one
	/// for each attribute that WriteXml writes, except childAction. The three names before the
	/// privileges are class names, and ClassFactory elsewhere resolves child elements by their
	/// element names.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("CompRsCtrlrP", "compRsCtrlrP", "rsctrlrP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-epg", "vmm-connectivity"}, new AciPropertyMeta[] { DeployIssuesMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
}
}
