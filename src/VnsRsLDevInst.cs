/*
 * Represents one managed object named by a target dn; MakeRn gives rsLDevInst-[tDn], matching the
 * rn template in Meta. LoadFromXml fills the private fields, the inherited dn, rn and status, the
 * extra-property map and the child list from an element. WriteXml writes attributes only for
 * option All, so any other option produces a bare element that wraps the children. MarkDirty is
 * the only code here that assigns dirtyMask0.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;


namespace Calranex.Aci {
using global::Calranex.Aci;


// Every property is read-only; tDn is set only through the two-argument constructor or by
// LoadFromXml.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MitToCsTool","1.602")]
#pragma warning disable 1591
public class VnsRsLDevInst : ManagedObject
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
	/// Covers the four low bits 0x1 to 0x8; WriteXml in this class tests no single bit.
	/// </summary>
	private const uint FLD_MASK0 = 0x0000000fu;
	public VnsRsLDevInst()
	{
	}

	/// <summary>
	/// Records pMo as the parent and adds this object to its children; pMo is dereferenced, so it
	/// cannot be null.
	/// </summary>
	public VnsRsLDevInst(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// tDn is assigned after the object is registered with the parent and without touching
	/// dirtyMask0; a null tDn makes MakeRn return rsLDevInst-[].
	/// </summary>
	public VnsRsLDevInst(ManagedObject pMo, string tDn)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}

	/// <summary>
	/// Assigns 0xf outright, replacing any earlier mask.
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

	}

	public string TType
	{
		get
		{
			return  tType;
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
		WriteXml(w, "vnsRsLDevInst", option);
	}

	/// <summary>
	/// Every attribute depends on option All; with Dirty, a clean object writes nothing, and a
	/// dirty one writes only a start tag, its children and an end tag.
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
			if (option == WriteXmlOption.All)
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
			if (option == WriteXmlOption.All)
			{
				// For dn uni/tn-a/rsLDevInst-[uni/tn-a/lDev-b] this yields
				// rsLDevInst-[uni/tn-a/lDev-b], because slashes inside the brackets cannot end the
				// removed prefix.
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
			if (option == WriteXmlOption.All)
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
			if (option == WriteXmlOption.All)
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
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null)
	{
		// Read before moving to the attributes, because IsEmptyElement is false on an attribute
		// node.
		bool isEmpty = r.IsEmptyElement;;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			// A failure in any case, such as adding a key the map already holds, falls to the
			// catch, which stores the value by indexer so the later value wins.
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
						// Assigned to the field directly, so loading marks nothing dirty.
						this.tDn = r.Value;
						break;

					case "tType":
						this.tType = r.Value;
						break;

					default:
						// Unknown attributes are kept for echo on write.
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
		// Child elements are created by ClassFactory from their tag names and load themselves; the
		// first EndElement seen here ends this element, and non-element nodes are skipped.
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
	/// For tDn uni/tn-a/lDevVip-x this returns rsLDevInst-[uni/tn-a/lDevVip-x]; the brackets keep
	/// the slashes inside tDn from being treated as dn separators by the rn regex.
	/// </summary>
	public override string MakeRn()
	{
		return string.Format("rsLDevInst-[{0}]", this.tDn);
	}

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
	public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsLDevInst"}, new string[] {"0-4294967295"});

	/// <summary>
	/// TDn is the only Naming property here and the one that fills {[TDn]} in the rn template of
	/// Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The rn template rsLDevInst-{[TDn]} has the same shape that MakeRn builds.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLDevInst", "vnsRsLDevInst", "rsLDevInst-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[] {VnsRsLDevInst.DnMeta, VnsRsLDevInst.ForceResolveMeta, VnsRsLDevInst.LcOwnMeta, VnsRsLDevInst.ModTsMeta, VnsRsLDevInst.MonPolDnMeta, VnsRsLDevInst.RTypeMeta, VnsRsLDevInst.RnMeta, VnsRsLDevInst.StateMeta, VnsRsLDevInst.StateQualMeta, VnsRsLDevInst.StatusMeta, VnsRsLDevInst.TClMeta, VnsRsLDevInst.TDnMeta, VnsRsLDevInst.TTypeMeta});
	#endregion
}

}
