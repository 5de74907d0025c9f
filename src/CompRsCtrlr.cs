using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class CompRsCtrlr : ManagedObject
{
	public  static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };
	private string childAction;
	private string forceResolve;
	private string hostOrIp;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string oid;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	private const uint FLD_MASK0 = (uint) 0x0000000fU;
	private static Dictionary<string, int> propertyIndex;
	public CompRsCtrlr()
	{

	}

	/// <summary>
	/// Attaches this object to pMo in both directions. A null pMo throws on the second call, after
	/// the parent is already set.
	/// </summary>
	public CompRsCtrlr(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// tDn is stored without a check; it later becomes the naming value used by MakeRn.
	/// </summary>
	public CompRsCtrlr(ManagedObject pMo, string tDn)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}

	public override void MarkDirty()
	{ 
		// Marks all four low bits (0xF) as dirty, overwriting any bits set before.
		dirtyMask0 = FLD_MASK0;
	}	

	protected internal string ChildAction
	{
		get { return childAction; }
	}

	public string ForceResolve
	{
		get { return forceResolve; }
	}

	public string HostOrIp
	{
		get { return hostOrIp; }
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

	public string Oid
	{
		get { return oid; }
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

	public void AddChild(ManagedObject mo)
	{
	child.Add(mo);
}

	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compRsCtrlr", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// In Dirty mode a clean object writes nothing, not even an empty element. A dirty object
		// in Dirty mode writes a bare element, because every attribute below is emitted only in
		// All mode.
		if(option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("childAction", childAction);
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
			w.WriteAttributeString("hostOrIp", hostOrIp);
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
			w.WriteAttributeString("oid", oid);
		}
		if(WriteXmlOption.All == option)
		{
			w.WriteAttributeString("rType", rType);
		}
		if(WriteXmlOption.All == option)
		{
			// When rn is null or empty but dn is set, the relative name is taken as everything
			// after the last slash of dn. For example, dn "a/b/rsctrlr-[x]" gives rn
			// "rsctrlr-[x]".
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
		// Children are written after all attributes, because XmlWriter cannot add attributes once
		// content has been written.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto attributes,
		// because on an attribute node it reports false.
		bool isEmptyElmt = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch(r.Name)
				{
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "forceResolve":
					forceResolve = r.Value;
					break;
				case "hostOrIp":
					hostOrIp = r.Value;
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
				case "oid":
					oid = r.Value;
					break;
				case "rType":
					rType = r.Value;
					break;
				case "rn":
					// An empty rn attribute falls back to the last path segment of dn. This works
					// only if dn was read before rn, because attributes are handled in document
					// order; if rn comes first, dn is still unset and the empty value is kept.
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
				default:
					// Unknown attributes are kept rather than dropped, stored under their name
					// with the first character upper-cased, so "fooBar" becomes "FooBar".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
				}
			}
			catch
			{
				// Any exception while storing a known attribute sends the raw value to
				// xtraProperty under its capitalised name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag. Reading on from here would
		// consume the parent's following nodes.
		if (isEmptyElmt) return;
		while (r.Read())
		{
			// The first EndElement reached at this level is this element's own end tag. Each
			// child's LoadFromXml consumes its own subtree, including its end tag, before
			// returning.
			if(r.NodeType == XmlNodeType.EndElement) { return; }
			if(r.NodeType != XmlNodeType.Element) { continue; }
			// Child classes are chosen by element name through ClassFactory, and each child is
			// added to the list before it is loaded.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// The relative name wraps the full target dn in brackets. For example, tDn "x/y" gives
		// "rsctrlr-[x/y]". A null tDn gives "rsctrlr-[]".
		return String.Format("rsctrlr-[{0}]" , tDn);
	}

	public string MakePDn()
	{
		   return String.Format( "None" );
	}

	///<summary>
	///Class compRsCtrlr property Dn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property ForceResolve (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "false", "no", "true", "yes" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property HostOrIp (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta HostOrIpMeta = new AciPropertyMeta("HostOrIp", "hostOrIp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property LcOwn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property ModTs (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] { "defaultValue", "never" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property MonPolDn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property Oid (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property RType (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "local", "mo", "service" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property Rn (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property State (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property StateQual (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property Status (read-write) is a read-write property.
	///</summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property TCl (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "compCtrlr", "defaultValue", "unspecified" },
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property TDn (read-only)  is a naming property.
	///</summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
		new string[] {},
		new string[] { "0-4294967295" }
		);
	///<summary>
	///Class compRsCtrlr property TType (read-only) is a read-only property.
	///</summary>
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] { "all", "defaultValue", "mo", "name" },
		new string[] { "0-4294967295" }
		);
	/// <summary>
	/// Class metadata: the naming template "rsctrlr-{[TDn]}" matches MakeRn, so TDn is the only
	/// naming property and any change to one needs the same change to the other. The object is
	/// output-only, and it lists three child class names and the same two privileges as
	/// AccessPrivilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("CompRsCtrlr", "compRsCtrlr", "rsctrlr-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, HostOrIpMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, OidMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
}
}
