using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// Relation object named by its target DN. A dirty-bit mask decides which attributes a Dirty write
/// sends: 1 dn, 2 rn, 4 status, 8 extra properties, 16 tDn.
/// </summary>
public class SyntheticRsUnenfPolicy : ManagedObject {
	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	private ushort uid;

	/// <summary>
	/// This is the only bit that a public setter here raises, through TDn.
	/// </summary>
	private const uint FLD_MASK0_TDN = 16;
	/// <summary>
	/// This is all five bits together: 1|2|4|8|16 = 31. MarkDirty uses it so a Dirty write sends
	/// every one of those attributes.
	/// </summary>
	private const uint FLD_MASK0 = 31;
	private static Dictionary<string, int> propertyIndex = null;


	public static string[] AccessPrivilege = { "admin" };


	public SyntheticRsUnenfPolicy() : base() {
	}
						

	/// <summary>
	/// Links both ways, setting the parent here and adding this object to the parent's child list,
	/// so the parent's own write includes it.
	/// </summary>
	public SyntheticRsUnenfPolicy(ManagedObject pMo) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
	/// </summary>
	public SyntheticRsUnenfPolicy(ManagedObject pMo, string tDn) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.TDn = tDn;
	}
	
	/// <summary>
	/// This replaces the mask rather than OR-ing into it, so every tracked field counts as changed
	/// afterwards.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}


	/// <summary>
	/// <para> Property 
	/// type of the command that is executed on the child <c>Calranex.Aci.AciBase</c>
	/// </para>
	/// </summary>
	protected internal string ChildAction {
		get
		{
			return this.childAction;
		}
	}

	/// <summary>
	/// <para> Property 
	/// ForceResolve
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string ForceResolve {
		get
		{
			return this.forceResolve;
		}
	}

	/// <summary>
	/// <para> Property 
	/// State Owner
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string LcOwn {
		get
		{
			return this.lcOwn;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Add TimeStamp
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string ModTs {
		get
		{
			return this.modTs;
		}
	}

	/// <summary>
	/// <para> Property 
	/// rType
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string RType {
		get
		{
			return this.rType;
		}
	}

	/// <summary>
	/// <para> Property 
	/// state
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string State {
		get
		{
			return this.state;
		}
	}

	/// <summary>
	/// <para> Property 
	/// stateQual
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string StateQual {
		get
		{
			return this.stateQual;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Target Class
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string TCl {
		get
		{
			return this.tCl;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Target DN
	/// </para>
	/// 
	/// <para> Value is naming. The value range is 0-4294967295.</para>
	/// </summary>
	public string TDn {
		get
		{
			return this.tDn;
		}
		// This raises bit 16, so a Dirty write includes tDn even when no other field changed.
		set {
			this.dirtyMask0 |= FLD_MASK0_TDN;
			this.tDn = value;
		}
	}

	/// <summary>
	/// <para> Property 
	/// tType
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string TType {
		get
		{
			return this.tType;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Target Pcv Object
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public ushort Uid {
		get
		{
			return this.uid;
		}
	}

	/// <summary>
	/// <para>This method is used to add child managed object to  the current managed object</para>
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "syntheticRsUnenfPolicy", option); 
	} 

	/// <summary>
	/// With Dirty, nothing is written at all unless IsDirty reports a change. Read-only attributes
	/// appear only with All, and the tracked ones appear under any option except Dirty, or under
	/// Dirty when their bit is set.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		if(option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1) != 0)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", this.rType);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2) != 0)) {
				// When rn is empty but dn is set, this sends the last dn segment instead. The
				// pattern removes everything up to the final '/', so "a/b/c" becomes "c".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4) != 0)) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0)) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", this.tType);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				// XmlConvert gives the culture-independent form of the ushort, which is what
				// LoadFromXml parses back.
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}
			// Extra properties are stored with a capitalised first letter and written back with it
			// lowered again, so the attribute names match what was read.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8) != 0)) {
				foreach (string pKey in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(pKey), this.xtraProperty[pKey]);
				}
			}
			// Children are written inside this element before it is closed, using the same option.
			childWriteXml(w, option);
		w.WriteEndElement();

	}

	/// <summary>
	/// Reads attributes into fields and then builds child objects recursively from nested elements.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		SetHandle(Acihandle);
		// This must be read before moving onto the attributes, because IsEmptyElement only
		// describes the element node.
		bool mayChildren = !r.IsEmptyElement;
		while (r.MoveToNextAttribute()) {
			try {
			switch(r.Name) {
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
				case "rType":
					this.rType = r.Value;
					break;
				case "rn":
					// The dn fallback only works if "dn" came earlier in the attribute order.
					// Otherwise the empty rn is kept as is.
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
					this.tDn = r.Value;
					break;
				case "tType":
					this.tType = r.Value;
					break;
				case "uid":
					// A value that is not a valid ushort, such as "70000", throws here. The catch
					// below then keeps the raw text under "Uid".
					this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
			default:
					// Attributes this class does not know are kept, with the first letter
					// capitalised, so a later write emits them again.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (!mayChildren) {
			return;
		}
		// The first end tag met here is this element's own end, because each child's LoadFromXml
		// consumes its own subtree.
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// ClassFactory chooses the concrete type from the element name.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			this.child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// The naming value is wrapped in brackets; a tDn of "x" gives "rsunenfPolicy-[x]", matching
	/// the pattern in Meta.
	/// </summary>
	public override string MakeRn() {
		return string.Format("rsunenfPolicy-[{0}]",this.tDn);
	}

	public string MakePDn() {
		return string.Format("None");
	}

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "syntheticPolicy", "unspecified"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// InputOutput, with the rn pattern built from TDn, which is the only Naming property here.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRsUnenfPolicy", "syntheticRsUnenfPolicy", "rsunenfPolicy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

}
}
