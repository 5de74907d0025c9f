using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Relation object under a layer-2 domain that points at one target by its DN. The target DN is its
/// only naming property, so the RN is derived from it; every other attribute is only filled in by
/// LoadFromXml.
/// </summary>
public class L2RsExtBD : ManagedObject {
	public L2RsExtBD() {
	}

	/// <summary>
	/// Links this object into the parent's tree in both directions: the parent reference is set
	/// first, then the parent is told to hold this object as a child.
	/// </summary>
	public L2RsExtBD(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Same linking as the one-argument constructor, plus the target DN, which MakeRn needs to
	/// build the RN.
	/// </summary>
	public L2RsExtBD(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}

	/// <summary>
	/// Sets the dirty mask to bits 0 to 3, so a Dirty-only write no longer skips this object. The
	/// mask is overwritten, not merged with earlier bits.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	
	/// <summary>
	/// Gets child action.
	/// 
	/// config child action value. This attribute indicates the configuration action to perform on a specific instance (and the objects it contains). Possible values are "created", "modified", and "deleted".
	/// </summary>
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}
	
	
	/// <summary>
	/// Gets force resolve.
	/// </summary>
	public string ForceResolve {
		get {
			return forceResolve;
		}
	}
	
	
	/// <summary>
	/// Gets lc own.
	/// 
	/// Specifies where this managed object came from. Possible values are "local" (created locally), "policy" (downloaded by the policy resolution), "replica" (copied to a leaf switch) and "implicit" (a local convenience instance has been created or known to exist).
	/// </summary>
	public string LcOwn {
		get {
			return lcOwn;
		}
	}
	
	
	/// <summary>
	/// Gets mod ts.
	/// 
	/// (readonly)
	/// </summary>
	public string ModTs {
		get {
			return modTs;
		}
	}
	
	
	/// <summary>
	/// Gets parent S key.
	/// 
	/// (readonly)
	/// </summary>
	public uint ParentSKey {
		get {
			return parentSKey;
		}
	}
	
	
	/// <summary>
	/// Gets relator type.
	/// 
	/// (readonly)
	/// </summary>
	public string RType {
		get {
			return rType;
		}
	}
	
	
	/// <summary>
	/// Gets state.
	/// 
	/// (readonly)
	/// </summary>
	public string State {
		get {
			return state;
		}
	}
	
	
	/// <summary>
	/// Gets state qual.
	/// 
	/// (readonly)
	/// </summary>
	public string StateQual {
		get {
			return stateQual;
		}
	}
	
	
	/// <summary>
	/// Gets target class.
	/// 
	/// (readonly)
	/// </summary>
	public string TCl {
		get {
			return tCl;
		}
	}
	
	
	/// <summary>
	/// Gets target DN.
	/// </summary>
	public string TDn {
		get {
			return tDn;
		}
	}
	
	
	/// <summary>
	/// Gets target type.
	/// </summary>
	public string TType {
		get {
			return tType;
		}
	}
	
	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private uint parentSKey;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	/// <summary>
	/// Bits 0 to 3, summed as 1 + 2 + 4 + 8 = 15.
	/// </summary>
	private const uint FLD_MASK0 = (1u << 0) + (1u << 1) + (1u << 2) + (1u << 3);

	public void AddChild(ManagedObject mo) {
		// The cast throws InvalidCastException when the argument is not an AciBase. No parent link
		// is set here, unlike the constructors that take a parent.
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Uses the controller class name as the element name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "l2RsExtBD", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option an unchanged object writes nothing, and its children are skipped
		// with it.
		if(option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		// Only All writes attributes. Every other option writes just the element and
		// its children.
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
			w.WriteAttributeString("dn", dn);
			w.WriteAttributeString("forceResolve", forceResolve);
			w.WriteAttributeString("lcOwn", lcOwn);
			w.WriteAttributeString("modTs", modTs);
			w.WriteAttributeString("parentSKey", XmlConvert.ToString(parentSKey));
			w.WriteAttributeString("rType", rType);
			// When rn is empty but dn is set, the RN is taken as the last path segment of dn. For
			// "a/b/rsextBD-[x]" this gives "rsextBD-[x]".
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			w.WriteAttributeString("state", state);
			w.WriteAttributeString("stateQual", stateQual);
			w.WriteAttributeString("status", status);
			w.WriteAttributeString("tCl", tCl);
			w.WriteAttributeString("tDn", tDn);
			w.WriteAttributeString("tType", tType);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Reads the attributes of the current element, then loads each nested element as a child
	/// object until the matching end tag. IsEmptyElement is captured first because moving onto the
	/// attributes changes what the reader reports.
	/// </summary>
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()){
			try {
				switch(r.Name) {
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
				case "parentSKey":
					// XmlConvert.ToUInt32 throws on a non-numeric or out-of-range value. The catch
					// below then keeps the raw text in xtraProperty, and parentSKey stays
					// unchanged.
					parentSKey = XmlConvert.ToUInt32(r.Value);
					break;
				case "rType":
					rType = r.Value;
					break;
				case "rn":
					// The rn fallback uses dn only if dn was read earlier in the attribute order.
					// When rn comes first, an empty rn stays empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					// Unknown attributes are kept under their name with the first letter
					// upper-cased.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading further would consume
		// the parent's content.
		if(empty) {
			return;
		}
		// Each child element gets its own LoadFromXml, which reads up to its own end tag. The
		// first EndElement seen here is therefore this object's closing tag.
		while(r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			else if(r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The factory picks the object type from the element name.
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() {
		// The target DN goes inside brackets. For the DN "uni/x" the RN is "rsextBD-[uni/x]".
		return String.Format(/*cobra.Rn*/"rsextBD-[{0}]", tDn);
	}

	public string MakePDn() {
		return String.Format("None");
	}
	public static string[] AccessPrivilege = {/*cobra.AccessPrivMeta*/"access-connectivity-l2", "admin"};
	/// <summary>
	/// The dn and rn lengths are limited to 0..256. Only the status property is marked ReadWrite,
	/// and the target DN is the naming property.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","false","no","true","yes"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {/*cobra.Constant*/"defaultValue","never"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	/// <summary>
	/// This is the one numeric property here, validated to the range 1..4096.
	/// </summary>
	public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey",/*cobra.PropertyMeta*/typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"1-4096"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","local","mo","service"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"default-target","defaultValue","mismatch-target","none"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","fvIfConn","unspecified"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"all","defaultValue","mo","name"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});

	/// <summary>
	/// The RN template is filled from the TDn property. OutputOnly matches the mostly read-only
	/// properties above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("L2RsExtBD", "l2RsExtBD",/*cobra.ClassMeta*/@"rsextBD-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {}, new string[] {/*cobra.AccessPrivMeta*/"access-connectivity-l2", "admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
}
}
