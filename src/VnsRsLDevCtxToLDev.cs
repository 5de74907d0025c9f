/*
 * Represents one managed object that is loaded from an XML element and written back as one.
 * LoadFromXml fills the private fields, the inherited dn, rn and status, the extra-property map
 * and the child list. WriteXml turns them back into attributes and nested child elements. In a
 * Dirty write, bits in dirtyMask0 pick which attributes appear; only MarkDirty and the TDn setter
 * change those bits here. Static metadata at the end records each attribute's access type, allowed
 * values and patterns.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;


namespace Calranex.Aci {
using global::Calranex.Aci;


// Fields are filled only by LoadFromXml, except tDn, which also has a public setter; every other
// property is read-only.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MitToCsTool","1.602")]
#pragma warning disable 1591
public class VnsRsLDevCtxToLDev : ManagedObject
#pragma warning restore 1591
{
	private	string childAction;
	private	string forceResolve;
	private	string lcOwn;
	private	string modTs;
	private	string monPolDn;
	private	string rType;
	private	string state;
	private	string stateQual;
	private	string tCl;
	private	string tDn;
	private	string tType;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so a value that is not numeric or lies outside 0–65535 ends
	/// up in the extra-property map instead.
	/// </summary>
	private	ushort uid;

	/// <summary>
	/// Bit for tDn in dirtyMask0; WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for status and
	/// 0x8 for extra properties.
	/// </summary>
	private const uint FLD_MASK0_TDN	= 0x00000010u;
	/// <summary>
	/// Union of all five bits (0x1|0x2|0x4|0x8|0x10 = 0x1f).
	/// </summary>
	private const uint FLD_MASK0 = 0x0000001fu;
	public VnsRsLDevCtxToLDev()
	{
	}

	/// <summary>
	/// Records pMo as the parent and adds this object to pMo's children; pMo is dereferenced, so it
	/// cannot be null.
	/// </summary>
	public VnsRsLDevCtxToLDev(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns rather than ORs, so after this call all five bits are set whatever was set before,
	/// and a Dirty write emits every mask-controlled attribute.
	/// </summary>
	public override void MarkDirty()
	{
		this.dirtyMask0 = FLD_MASK0;
	}
	#region Additional Interface
	// Marked as internal, as use of this is reserved for code within the SDK.
	protected internal string ChildAction
	{
		get
		{
			return  childAction;
		}

	}

	public string ForceResolve
	{
		get
		{
			return  forceResolve;
		}

	}

	public string LcOwn
	{
		get
		{
			return  lcOwn;
		}

	}

	public string ModTs
	{
		get
		{
			return  modTs;
		}

	}

	public string MonPolDn
	{
		get
		{
			return  monPolDn;
		}

	}

	public string RType
	{
		get
		{
			return  rType;
		}

	}

	public string State
	{
		get
		{
			return  state;
		}

	}

	public string StateQual
	{
		get
		{
			return  stateQual;
		}

	}

	public string TCl
	{
		get
		{
			return  tCl;
		}

	}

	public string TDn
	{
		get
		{
			return  tDn;
		}
		// Any assignment, even of the same value, ORs in the tDn bit so the next Dirty write
		// includes tDn; other bits are left as they were.
		set 
		{
			this.tDn = value;
			{
				this.dirtyMask0 |= FLD_MASK0_TDN;
			}
		}

	}

	public string TType
	{
		get
		{
			return  tType;
		}

	}

	public ushort Uid
	{
		get
		{
			return  uid;
		}

	}

	#region ChildMo
	/// <summary>
	/// Appends with no duplicate check and without setting the child's parent.
	/// </summary>
	public void AddChild(ManagedObject mo) 
	{
		this.child.Add(mo);
	}
	#endregion
	#endregion
	#region XmlMo
	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
	{
		WriteXml(w, "vnsRsLDevCtxToLDev", option);
	}

	/// <summary>
	/// With All, every attribute is written; with Dirty, only dn, rn, status, tDn and extra
	/// properties whose bit is set are written, and a clean object writes nothing, children
	/// included; any other option writes those five groups unconditionally and nothing else.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
		}
		{
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000001) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", this.rType);
			}
		}
		{
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000002) != 0)
			{
				// When rn is empty but dn is set, rn is derived by deleting the longest prefix of
				// dn that ends in a slash outside square brackets; group d counts open brackets
				// and the conditional rejects a prefix that leaves any open. For
				// uni/tn-a/rsX-[uni/tn-b] the result is rsX-[uni/tn-b].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", this.state);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", this.stateQual);
			}
		}
		{
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000004) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}
		}
		{
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & VnsRsLDevCtxToLDev.FLD_MASK0_TDN) != 0)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}
		}
		{
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", this.tType);
			}
		}
		{
			// Skipped when the extra map already holds Uid, as it may after a failed uid parse, so
			// the loop below echoes the raw text instead of writing uid twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
		}
		{
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000008) != 0)
			{
				//Additional Properties
				foreach (string p_key in this.xtraProperty.Keys)
				{
					// Keys are stored with FirstCharUpper on load and written back with
					// FirstCharLower.
					w.WriteAttributeString(Utils.FirstCharLower(p_key), this.xtraProperty[p_key]);
				}
			}
		}
		// Children follow all attributes and use the same option.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null)
	{
		// Read before moving to the attributes, because IsEmptyElement is false once the reader is
		// positioned on an attribute.
		bool isEmpty = r.IsEmptyElement;;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			// A failure in any case, such as a uid that cannot become a ushort, falls to the
			// catch. The catch stores the raw value by indexer, so a repeated key overwrites the
			// earlier value.
			try
			{
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "forceResolve":
						this.forceResolve = r.Value;
						break;

					case "lcOwn":
						this.lcOwn = r.Value;
						break;

					case "modTs":
						this.modTs = r.Value;
						break;

					case "monPolDn":
						this.monPolDn = r.Value;
						break;

					case "rType":
						this.rType = r.Value;
						break;

					case "rn":
						// Depends on dn having been read first; if rn comes before dn, an empty rn
						// stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

					case "state":
						this.state = r.Value;
						break;

					case "stateQual":
						this.stateQual = r.Value;
						break;

					case "status":
						this.status = r.Value;
						break;

					case "tCl":
						this.tCl = r.Value;
						break;

					case "tDn":
						// Assigned to the field directly, so loading does not set the tDn dirty
						// bit.
						this.tDn = r.Value;
						break;

					case "tType":
						this.tType = r.Value;
						break;

					case "uid":
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;

					default:
						// Attribute names not known here are kept so WriteXml can echo them.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception) 
			{
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmpty)
		{
			return;
		}
		// Each child element is built by ClassFactory from its tag name and loads itself, expected
		// to consume through its own end tag. The next EndElement seen here therefore closes this
		// element. Text, whitespace and other non-element nodes are skipped.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			this.child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}
	#endregion
	/// <summary>
	/// Returns the literal text None; no parent dn is built.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}

	#region ExplicitMO
	/// <summary>
	/// Same list that is passed to Meta below; the array is public and not readonly.
	/// </summary>
	public static string[] AccessPrivilege = {"admin","nw-svc-policy"};
	/// <summary>
	/// dn, monPolDn, rn and tDn pass 0 and 256 as the two nullable numeric arguments, where the
	/// other properties pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern accepts a year-month-dayThh:mm:ss stamp with an optional three-digit fraction
	/// and an optional +hh:mm offset; never is listed among the allowed values.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Status and TDn are the only ReadWrite properties; the status pattern allows up to three
	/// comma-separated words from created, modified and deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsALDevIf","vnsLDevIf","vnsLDevVip"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The third name is a fixed rn with no placeholder. The property array follows the same order
	/// WriteXml uses for attributes, apart from childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLDevCtxToLDev", "vnsRsLDevCtxToLDev", "rsLDevCtxToLDev", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","nw-svc-policy"}, new AciPropertyMeta[] {VnsRsLDevCtxToLDev.DnMeta, VnsRsLDevCtxToLDev.ForceResolveMeta, VnsRsLDevCtxToLDev.LcOwnMeta, VnsRsLDevCtxToLDev.ModTsMeta, VnsRsLDevCtxToLDev.MonPolDnMeta, VnsRsLDevCtxToLDev.RTypeMeta, VnsRsLDevCtxToLDev.RnMeta, VnsRsLDevCtxToLDev.StateMeta, VnsRsLDevCtxToLDev.StateQualMeta, VnsRsLDevCtxToLDev.StatusMeta, VnsRsLDevCtxToLDev.TClMeta, VnsRsLDevCtxToLDev.TDnMeta, VnsRsLDevCtxToLDev.TTypeMeta, VnsRsLDevCtxToLDev.UidMeta});
	#endregion
}

}
