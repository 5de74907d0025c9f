/*
 * Maps one vpcRsVpcConf element to typed fields and back to XML. LoadFromXml copies known
 * attributes into fields, keeps unknown or unparsable ones in xtraProperty, and builds child
 * objects through ClassFactory. WriteXml emits the attributes and then the children through
 * childWriteXml. The bits in dirtyMask0, set by MarkDirty or by the TDn setter, decide what a
 * Dirty write includes, so such a write can carry only dn, rn, status, tDn and the extra
 * properties. The static descriptors at the end list each property's XML name, type and access
 * type.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class VpcRsVpcConf : ManagedObject
{
	public VpcRsVpcConf()
	{
	}

	/// <summary>
	/// The parent link is set first and the object then adds itself to the parent's managed
	/// objects, so it joins the tree as soon as it is constructed.
	/// </summary>
	public VpcRsVpcConf(ManagedObject pMo)
	{ 	SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Sets all five dirty bits at once (0x1f = dn 1, rn 2, status 4, extra properties 8, tDn
	/// 0x10), so the next Dirty write emits every attribute that a Dirty write can carry.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction{
		get{ return childAction;}
	}
	public string ForceResolve{
		get{ return forceResolve;}
	}
	public string LcOwn{
		get{ return lcOwn;}
	}
	public string ModTs{
		get{ return modTs;}
	}
	public string MonPolDn{
		get{ return monPolDn;}
	}
	public ushort ParentSKey{
		get{ return parentSKey;}
	}
	public string RType{
		get{ return rType;}
	}
	public string State{
		get{ return state;}
	}
	public string StateQual{
		get{ return stateQual;}
	}
	public string TCl{
		get{ return tCl;}
	}
	public string TDn{
		get{ return tDn;}
		// TDn is the only property with a setter. Assigning it sets bit 0x10, so the next Dirty
		// write includes tDn even when the value is unchanged.
		set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
	}
	public string TSKey{
		get{ return tSKey;}
	}
	public string TType{
		get{ return tType;}
	}
	public ushort Uid{
		get{ return uid;}
	}
	public string VpcCfgFailedBmp{
		get{ return vpcCfgFailedBmp;}
	}
	public string VpcCfgFailedTs{
		get{ return vpcCfgFailedTs;}
	}
	public byte VpcCfgState{
		get{ return vpcCfgState;}
	}
	public void AddChild(ManagedObject mo){
		child.Add((AciBase)mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "vpcRsVpcConf", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under the Dirty option an object that is not dirty writes nothing at all, not even an
		// empty element, and its children are never reached.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return ;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
		// Attributes guarded by option != Dirty are written for every option except Dirty. Under
		// Dirty they are written only when their mask bit is set. Attributes guarded by option ==
		// All appear only in a full write.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
		// When parentSKey failed to parse on load, its raw text is kept in xtraProperty under
		// "ParentSKey", and the extra-property loop writes it back as "parentSKey". Skipping the
		// typed field here stops the attribute from being written twice. The uid and vpcCfgState
		// checks below follow the same rule.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ParentSKey")) { w.WriteAttributeString("parentSKey", XmlConvert.ToString(parentSKey)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
		// When rn is empty but dn is set, the relative name is taken from dn by deleting
		// everything up to the last slash that lies outside square brackets. The balancing group d
		// tracks the bracket depth. For example, "topology/pod-1/node-[a/b]" gives "node-[a/b]",
		// because the slash inside the brackets is at depth one and cannot end the match.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) { w.WriteAttributeString("tDn", tDn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tSKey", tSKey); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("vpcCfgFailedBmp", vpcCfgFailedBmp); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("vpcCfgFailedTs", vpcCfgFailedTs); }
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("VpcCfgState")) { w.WriteAttributeString("vpcCfgState", XmlConvert.ToString(vpcCfgState)); }
		// The extra properties share bit 8, so under Dirty they are written all together or not at
		// all. Each stored key has its first letter lowered again to form the attribute name.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
		foreach (string strKey in xtraProperty.Keys) {
		w.WriteAttributeString(Utils.FirstCharLower(strKey),xtraProperty[strKey]);
		}
		}
		// Called before the end tag so the children nest inside this element, and given the same
		// option as this element.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// IsEmptyElement is read before moving onto the attributes, because on an attribute node
		// it reports false. The saved value decides whether child content follows.
		var empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Each attribute is handled inside its own try, so one bad value does not stop the rest
		// from loading.
		while (r.MoveToNextAttribute()) {
		try{
			switch (r.Name) {
			case "childAction":
				childAction = r.Value; 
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
			case "parentSKey":
				parentSKey = XmlConvert.ToUInt16(r.Value); 
				break;
			case "rType":
				rType = r.Value; 
				break;
			case "rn":
				// The fallback works only if dn has already been read, so it relies on dn coming
				// before rn in the element; otherwise an empty rn stays empty.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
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
			case "tSKey":
				tSKey = r.Value; 
				break;
			case "tType":
				tType = r.Value; 
				break;
			case "uid":
				uid = XmlConvert.ToUInt16(r.Value); 
				break;
			case "vpcCfgFailedBmp":
				vpcCfgFailedBmp = r.Value; 
				break;
			case "vpcCfgFailedTs":
				vpcCfgFailedTs = r.Value; 
				break;
			case "vpcCfgState":
				vpcCfgState = XmlConvert.ToByte(r.Value); 
				break;
				default:
					// An attribute with no case is kept under its name with the first letter
					// upper-cased, which lets WriteXml emit it again.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		} catch (Exception e){
				// Reached when a numeric conversion fails (for example uid="abc" in
				// XmlConvert.ToUInt16) or when Add meets a key that is already present. The raw
				// text is stored under the upper-cased name, replacing any earlier value, and the
				// typed field is left unchanged.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
		}
		// A self-closing element has no children, and reading further would move past it into the
		// parent's content.
		if (empty) {
			return ;
		}
		// Reads nodes until this element's end tag and skips text, comments and other non-element
		// nodes. A child loaded the way this method loads returns positioned on its own end tag,
		// or on its attributes if it is empty, so the next EndElement seen here belongs to this
		// element.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return ;
			}
			if (r.NodeType != XmlNodeType.Element) {
			continue;
			}
			// The element name selects the class through ClassFactory. The child joins the list
			// before it loads and receives the same handle.
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r,Acihandle);
		}
	}
	/// <summary>
	/// Returns the fixed text "None" in every case.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}
	/// <summary>
	/// Each descriptor records the property name, XML attribute name, CLR type and access type.
	/// Only Status and TDn are ReadWrite, and TDn is the only one with a setter on this class.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Holds the same two privilege names that Meta carries.
	/// </summary>
	public static string[] AccessPrivilege = { "access-connectivity-l2","admin" };
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-1000"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "pcAggrIf", "unspecified" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta VpcCfgFailedBmpMeta = new AciPropertyMeta("VpcCfgFailedBmp", "vpcCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta VpcCfgFailedTsMeta = new AciPropertyMeta("VpcCfgFailedTs", "vpcCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta VpcCfgStateMeta = new AciPropertyMeta("VpcCfgState", "vpcCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Class descriptor for element "vpcRsVpcConf". It lists nineteen property descriptors in the
	/// same alphabetical order WriteXml uses; childAction has no descriptor.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VpcRsVpcConf", "vpcRsVpcConf", "rsvpcConf", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l2","admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, UidMeta, VpcCfgFailedBmpMeta, VpcCfgFailedTsMeta, VpcCfgStateMeta });
	private string childAction;
	/// <summary>
	/// Dirty bit for tDn, set by the TDn setter and tested in WriteXml.
	/// </summary>
	private const uint FLD_MASK0_TDN = 0x10;
	/// <summary>
	/// Union of the five dirty bits tested in WriteXml (1, 2, 4, 8 and 0x10).
	/// </summary>
	private const uint FLD_MASK0 = 0x1f;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private ushort parentSKey;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tSKey;
	private string tType;
	private ushort uid;
	private string vpcCfgFailedBmp;
	private string vpcCfgFailedTs;
	private byte vpcCfgState;
}
}
