/*
 * Models one read-only relation object whose parent DN is uni/infra. Its fields are filled only by
 * LoadFromXml and read back through getter-only properties. LoadFromXml copies known attributes
 * into private fields, keeps unknown ones in xtraProperty, then builds each nested element through
 * ClassFactory and appends it to child. WriteXml writes the same attributes, including the
 * inherited dn, rn and status, and then hands nested objects to childWriteXml. The static meta
 * fields list each property's XML name, access kind, allowed values and patterns.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class InfraRsResLacpIfPol : ManagedObject {
	/// <summary>
	/// No setters exist for these fields, so they change only inside LoadFromXml; a fresh instance
	/// keeps them null until a load runs.
	/// </summary>
	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tContextDn;
	private string tDn;
	private string tRn;
	private string tType;
	private string tnLacpIfPolName;
	/// <summary>
	/// Sets the four low bits; MarkDirty copies it whole into dirtyMask0, and nothing in this class
	/// sets single bits.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;
	public InfraRsResLacpIfPol() {}
	/// <summary>
	/// Links both ways: it records pMo as parent and registers this object with it; pMo must not be
	/// null, since AddManagedObject is called on it.
	/// </summary>
	public InfraRsResLacpIfPol(ManagedObject pMo) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
	}
	/// <summary>
	/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits held there
	/// are cleared.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	/// <summary>
	/// Only ChildAction is protected internal; it is written to XML but has no AciPropertyMeta
	/// entry in Meta.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	public string ForceResolve { get { return forceResolve; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string MonPolDn { get { return monPolDn; } }
	public string RType { get { return rType; } }
	public string State { get { return state; } }
	public string StateQual { get { return stateQual; } }
	public string TCl { get { return tCl; } }
	public string TContextDn { get { return tContextDn; } }
	public string TDn { get { return tDn; } }
	public string TRn { get { return tRn; } }
	public string TType { get { return tType; } }
	public string TnLacpIfPolName { get { return tnLacpIfPolName; } }
	/// <summary>
	/// Appends straight to child without calling SetParentManagedObject, unlike the parent-taking
	/// constructor, so the added object's parent is left as it was.
	/// </summary>
	public void AddChild(ManagedObject mo){
		this.child.Add(mo);
	}
	/// <summary>
	/// Uses infraRsResLacpIfPol as the element name, the same XML name that Meta declares.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml (w, "infraRsResLacpIfPol", option);
	}
	public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under Dirty, an object that IsDirty reports clean writes nothing at all, neither an
		// empty element nor its children.
		if (option == WriteXmlOption.Dirty && !IsDirty())  {
			return;
		}
		w.WriteStartElement (localName);
		// Every attribute is gated on All, so a Dirty write emits only a bare start tag, the
		// children and the end tag; any other option value also writes no attributes.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("forceResolve", this.forceResolve);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("monPolDn", this.monPolDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("rType", this.rType);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, rn is derived by deleting the longest prefix of dn
			// that ends in a slash outside square brackets. The balancing group d counts open
			// brackets, and the conditional rejects a slash while one is open. For
			// uni/infra/rsresLacpIfPol this leaves rsresLacpIfPol; for a/b-[x/y] it leaves
			// b-[x/y]. A dn with no such slash comes back unchanged. The value is only written,
			// not stored.
			w.WriteAttributeString ("rn", string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("state", this.state);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("stateQual", this.stateQual);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("status", this.status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tCl", this.tCl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tContextDn", this.tContextDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tDn", this.tDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tRn", this.tRn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tType", this.tType);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tnLacpIfPolName", this.tnLacpIfPolName);
		}
		// Nested objects come after all attributes because an XmlWriter rejects attributes once
		// child content has started.
		childWriteXml(w,option);
		w.WriteEndElement ();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// Captured before moving onto attributes: while the reader sits on an attribute,
		// IsEmptyElement reports false, and a self-closing element would then send the child loop
		// past its own end.
		bool IsEmptyElement = r.IsEmptyElement;
		// The handle is stored before any child is built and is passed unchanged to every nested
		// LoadFromXml.
		SetHandle (Acihandle);
		while (r.MoveToNextAttribute ()) {
			try{
				// Names are matched exactly and case-sensitively; loading again overwrites matched
				// fields but leaves fields whose attributes are absent untouched.
				switch (r.Name) {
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
					// Depends on attribute order: dn must already have been read for an empty rn
					// to be derived. Trace: dn uni/infra/rsresLacpIfPol then an empty rn gives
					// rsresLacpIfPol. If rn comes first, it stays empty.
					this.rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				case "tContextDn":
					this.tContextDn = r.Value;
					break;
				case "tDn":
					this.tDn = r.Value;
					break;
				case "tRn":
					this.tRn = r.Value;
					break;
				case "tType":
					this.tType = r.Value;
					break;
				case "tnLacpIfPolName":
					this.tnLacpIfPolName = r.Value;
					break;
				default:
					// Unrecognised attributes are not dropped; they go into xtraProperty under the
					// name returned by Utils.FirstCharUpper.
					this.xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
					break;
				}
			}catch{
				// If anything in the switch throws, the value is stored through the xtraProperty
				// indexer instead, so one attribute cannot abort the whole load.
				this.xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children, so the reader stays on its last attribute and
		// the caller's next Read carries on from there.
		if (IsEmptyElement) {
			return;
		}
		// Each nested element is loaded by its own LoadFromXml, which stops on its own end tag, so
		// the first EndElement seen here is this element's closing tag.
		while (r.Read()) {
			if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
				return;
			}
			// Text, whitespace and comment nodes between children are skipped.
			if (r.NodeType != System.Xml.XmlNodeType.Element) {
				continue;
			}
			// The child is added to the list before it loads, so it stays in child even if its
			// load throws partway.
			AciBase mo = ClassFactory.CreateObject (r.Name);
			this.child.Add (mo);
			mo.LoadFromXml (r, Acihandle);
		}
	}
	/// <summary>
	/// Returns uni/infra whatever this object's dn is; with no arguments, string.Format returns the
	/// text as is.
	/// </summary>
	public string MakePDn() {
		return string.Format("uni/infra");
	}
	/// <summary>
	/// Holds the same two privilege names that Meta lists.
	/// </summary>
	public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
	/// <summary>
	/// Each entry gives the property name, XML attribute name, type, version, access kind, two
	/// numeric arguments (0 and 256 here, 0 and 512 for TRn), an optional pattern, allowed values
	/// and a range list. Only Status and TnLacpIfPolName are ReadWrite.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
	/// <summary>
	/// The pattern takes a date, a T, a time of day with hours 00 to 23, optional three-digit
	/// fractional seconds and an optional +hh:mm offset; never is also listed as an allowed value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Accepts up to three of created, modified or deleted joined by commas, such as
	/// created,modified; having no anchors, it also matches an empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","lacpIfPol","unspecified"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Allows up to 64 characters drawn from letters, digits, hyphen, dot, colon and underscore.
	/// </summary>
	public static readonly AciPropertyMeta TnLacpIfPolNameMeta = new AciPropertyMeta("TnLacpIfPolName", "tnLacpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
	/// <summary>
	/// Ties the class to the XML name infraRsResLacpIfPol and the string rsresLacpIfPol, marks it
	/// OutputOnly, and names FaultCounts, FaultInst and HealthInst. It also lists all sixteen
	/// property entries above; childAction has none.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResLacpIfPol", "infraRsResLacpIfPol", "rsresLacpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLacpIfPolNameMeta});
}
}
