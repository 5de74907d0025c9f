/*
 * Maps one vpcRsVpcInstPolCons element to typed fields and back to XML. LoadFromXml fills the
 * fields from known attributes, keeps other attributes in xtraProperty and builds child objects
 * through ClassFactory. WriteXml writes the element and then its children through childWriteXml.
 * Every attribute it writes is tied to the All option, so under Dirty a dirty object produces a
 * bare element with no attributes.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class VpcRsVpcInstPolCons : ManagedObject
{
	public VpcRsVpcInstPolCons()
	{
	}

	/// <summary>
	/// Attaches the new object to pMo at construction: the parent link is set first, then pMo
	/// registers it as a managed object.
	/// </summary>
	public VpcRsVpcInstPolCons(ManagedObject pMo)
	{ 	SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Sets four dirty bits (0xf). WriteXml in this class tests none of them individually, because
	/// every attribute there depends on the All option instead.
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
	public string ProtGEp{
		get{ return protGEp;}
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
	/// <summary>
	/// There is no setter, so tDn is set only by LoadFromXml.
	/// </summary>
	public string TDn{
		get{ return tDn;}
	}
	public string TType{
		get{ return tType;}
	}
	public void AddChild(ManagedObject mo){
		child.Add((AciBase)mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "vpcRsVpcInstPolCons", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty, a clean object writes nothing. A dirty one falls through to an element with
		// no attributes, since each attribute below needs All, and then its children.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return ;
		}
		w.WriteStartElement(localName);
		// Every attribute, dn and rn included, is written only in a full write. xtraProperty is
		// never written here, so attributes collected on load are not reproduced.
		if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("protGEp", protGEp); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
		// Same rn derivation as in the loader: when rn is empty and dn is set, everything up to
		// the last slash outside square brackets is removed. For example, "uni/x-[p/q]/y-1" gives
		// "y-1".
		if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before the attribute loop, because IsEmptyElement reports false once the reader
		// sits on an attribute.
		var empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
		// Every field here is a string, so no conversion can fail. The catch covers cases such as
		// attributes foo and Foo, which both map to key Foo; the second Add throws, and the later
		// value is stored instead.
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
			case "protGEp":
				protGEp = r.Value; 
				break;
			case "rType":
				rType = r.Value; 
				break;
			case "rn":
				// The fallback takes effect only if dn was read earlier in the attribute order; an
				// empty rn that comes before dn stays empty.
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
			case "tType":
				tType = r.Value; 
				break;
				default:
					// Unrecognised attributes are kept under a name whose first letter is
					// upper-cased.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		} catch (Exception e){
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
		}
		if (empty) {
			return ;
		}
		// Loops over child nodes until this element's end tag and skips non-element nodes. Each
		// element child is created by name through ClassFactory, added to child, and then loaded
		// with the same handle.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return ;
			}
			if (r.NodeType != XmlNodeType.Element) {
			continue;
			}
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r,Acihandle);
		}
	}
	/// <summary>
	/// Always returns the literal "None".
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}
	/// <summary>
	/// Each descriptor gives a property's name, XML attribute name, CLR type and access type.
	/// Status and TDn are the ReadWrite entries.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static string[] AccessPrivilege = { "access-connectivity-l2","admin" };
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ProtGEpMeta = new AciPropertyMeta("ProtGEp", "protGEp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vpcInstPol" }, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});
	/// <summary>
	/// Class descriptor for element "vpcRsVpcInstPolCons", marked OutputOnly with an empty first
	/// name list. It lists thirteen property descriptors in the order WriteXml writes them;
	/// childAction has none.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VpcRsVpcInstPolCons", "vpcRsVpcInstPolCons", "rsvpcInstPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l2","admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ProtGEpMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
	private string childAction;
	/// <summary>
	/// The four low dirty bits, assigned all at once by MarkDirty. No per-field bit constant exists
	/// in this class.
	/// </summary>
	private const uint FLD_MASK0 = 0xf;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string protGEp;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
}
}
