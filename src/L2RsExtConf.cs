/*
 * Maps the relation object "l2RsExtConf" to and from XML. Constructors link it to a parent managed
 * object. LoadFromXml copies known attributes into private string fields and puts unknown ones in
 * xtraProperty, then builds and loads a child object for each nested element. WriteXml emits the
 * same attributes plus the child subtree. The static meta objects describe each property, and Meta
 * gives a fixed relative name "rsextConf" with no naming property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class L2RsExtConf : ManagedObject {
	public L2RsExtConf() {
	}

	/// <summary>
	/// Sets the parent link first, then registers this object among the parent's children, so the
	/// object is reachable from both sides once construction ends.
	/// </summary>
	public L2RsExtConf(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// FLD_MASK0 is 1+2+4+8 = 15, the four low bits. Assigning it replaces any earlier mask rather
	/// than adding bits to it.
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
	public string ParentSKey {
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
	/// Gets target S key.
	/// 
	/// (readonly)
	/// </summary>
	public string TSKey {
		get {
			return tSKey;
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
	/// <summary>
	/// Kept as a raw string, matching ParentSKeyMeta's typeof(string). It is copied from XML and
	/// written back with no numeric conversion, so loading never fails on its format.
	/// </summary>
	private string parentSKey;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tSKey;
	private string tType;
	private const uint FLD_MASK0 = (1u << 0) + (1u << 1) + (1u << 2) + (1u << 3);

	/// <summary>
	/// The cast throws InvalidCastException if mo is not an AciBase. No parent link is set, unlike
	/// the constructors.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Uses "l2RsExtConf" as the element name, the same XML name that Meta carries.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "l2RsExtConf", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option a clean object writes nothing at all, not even its element or
		// children.
		if(option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		// Only All writes the attributes. Other options write the element and its
		// children.
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
			w.WriteAttributeString("dn", dn);
			w.WriteAttributeString("forceResolve", forceResolve);
			w.WriteAttributeString("lcOwn", lcOwn);
			w.WriteAttributeString("modTs", modTs);
			w.WriteAttributeString("parentSKey", parentSKey);
			w.WriteAttributeString("rType", rType);
			// When rn is empty, the regex strips everything up to the last slash that sits outside
			// square brackets. The balancing group d counts open brackets, so a slash inside
			// brackets is skipped. For "x/if-[a/b]/rsextConf" this gives "rsextConf". If dn has no
			// such slash, nothing matches and the whole dn is used.
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			w.WriteAttributeString("state", state);
			w.WriteAttributeString("stateQual", stateQual);
			w.WriteAttributeString("status", status);
			w.WriteAttributeString("tCl", tCl);
			w.WriteAttributeString("tDn", tDn);
			w.WriteAttributeString("tSKey", tSKey);
			w.WriteAttributeString("tType", tType);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// Captured before the attribute loop because, once the reader moves onto an attribute,
		// IsEmptyElement no longer describes the element.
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
					parentSKey = r.Value;
					break;
				case "rType":
					rType = r.Value;
					break;
				// The dn fallback only works if the dn attribute came earlier in the element. If
				// rn comes first, dn has not been read yet, so an empty rn stays empty.
				case "rn":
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
				case "tSKey":
					tSKey = r.Value;
					break;
				case "tType":
					tType = r.Value;
					break;
				default:
					// Attribute names the switch does not know are kept under a key whose first
					// letter is upper case. For example, "fooBar" becomes "FooBar".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				// Any exception from a case lands here. The attribute is then stored through the
				// indexer, which sets the entry instead of adding one, so loading continues with
				// the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag. Reading on from here would
		// consume the parent's following nodes.
		if(empty) {
			return;
		}
		// Each child's LoadFromXml reads through its own end tag, as this method does. So the
		// first EndElement seen here belongs to this element. Text and whitespace nodes are
		// skipped.
		while(r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			else if(r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The child is added to the list before it loads, so it stays in the list even if its
			// loading throws.
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// String.Format with no arguments returns the literal unchanged, so this always yields "None".
	/// </summary>
	public string MakePDn() {
		return String.Format("None");
	}
	/// <summary>
	/// Holds the same two privileges that Meta receives.
	/// </summary>
	public static string[] AccessPrivilege = {/*cobra.AccessPrivMeta*/"access-connectivity-l2", "admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","false","no","true","yes"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {/*cobra.Constant*/"defaultValue","never"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	/// <summary>
	/// Declared as a string limited to 0..256, unlike a numeric key, which matches the string field
	/// above.
	/// </summary>
	public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","local","mo","service"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"default-target","defaultValue","mismatch-target","none"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	/// <summary>
	/// The pattern accepts up to three comma-separated actions, for example "created,modified":
	/// "created," matches the repeated group and "modified" matches the tail.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"cnwAggrIf","cnwPhysIf","defaultValue","l1EthIf","l1PhysIf","pcAggrIf","unspecified"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	/// <summary>
	/// Marked ReadWrite rather than Naming, because the relative name "rsextConf" in Meta contains
	/// no property placeholder.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",/*cobra.PropertyMeta*/typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {/*cobra.Constant*/"all","defaultValue","mo","name"}, new string[] {/*cobra.ValidatorMeta*/"0-4294967295"});

	/// <summary>
	/// Lists 14 property metas in the same alphabetical order that WriteXml uses for attributes.
	/// childAction is written and read but has no entry here.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("L2RsExtConf", "l2RsExtConf",/*cobra.ClassMeta*/@"rsextConf",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {}, new string[] {/*cobra.AccessPrivMeta*/"access-connectivity-l2", "admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta,TTypeMeta});
}
}
