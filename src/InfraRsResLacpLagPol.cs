/*
 * Models one read-only relation object under uni/infra, following the same shape as
 * InfraRsResLacpIfPol, with tnLacpLagPolName and a tCl value of lacpLagPol. Fields are set only by
 * LoadFromXml, which stores known attributes, keeps the rest in xtraProperty and builds nested
 * elements through ClassFactory into child. WriteXml writes them back with the inherited dn, rn
 * and status, then passes nested objects to childWriteXml. The static meta fields describe each
 * property's XML name, access kind, allowed values and patterns.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class InfraRsResLacpLagPol : ManagedObject {
	/// <summary>
	/// These fields have no setters, so only LoadFromXml assigns them; until a load they stay null.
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
	private string tnLacpLagPolName;
	/// <summary>
	/// Four low bits set; MarkDirty stores this value whole, and no single bit is set anywhere in
	/// this class.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;
	public InfraRsResLacpLagPol() {}
	/// <summary>
	/// Records pMo as parent and registers this object with it; pMo must be non-null because
	/// AddManagedObject is called on it.
	/// </summary>
	public InfraRsResLacpLagPol(ManagedObject pMo) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
	}
	/// <summary>
	/// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any other bits already there
	/// are cleared.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	/// <summary>
	/// ChildAction alone is protected internal; it is serialised but Meta has no entry for it.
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
	public string TnLacpLagPolName { get { return tnLacpLagPolName; } }
	/// <summary>
	/// Adds to child directly and does not call SetParentManagedObject, so unlike the constructor
	/// path the added object's parent is left as it was.
	/// </summary>
	public void AddChild(ManagedObject mo){
		this.child.Add(mo);
	}
	/// <summary>
	/// Writes under the element name infraRsResLacpLagPol, the XML name Meta declares.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml (w, "infraRsResLacpLagPol", option);
	}
	public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With Dirty, an object IsDirty reports clean produces no output, not even its children.
		if (option == WriteXmlOption.Dirty && !IsDirty())  {
			return;
		}
		w.WriteStartElement (localName);
		// Each attribute needs All, so a Dirty write yields only the start tag, the children and
		// the end tag, and any other option value writes no attributes either.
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
			// An empty rn with a non-empty dn is replaced by dn minus its longest prefix ending in
			// a slash outside square brackets; group d tracks open brackets and the conditional
			// forbids a slash inside them. Trace: uni/infra/rsresLacpLagPol gives rsresLacpLagPol,
			// and p/q-[r/s] gives q-[r/s]. A dn with no such slash is returned unchanged, and
			// nothing is saved back into rn.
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
			w.WriteAttributeString ("tnLacpLagPolName", this.tnLacpLagPolName);
		}
		// Children follow the attributes because an XmlWriter throws if an attribute is written
		// after content.
		childWriteXml(w,option);
		w.WriteEndElement ();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// Must be read while still on the element node; on an attribute IsEmptyElement is false,
		// and a self-closing element would then have the child loop consume the following nodes.
		bool IsEmptyElement = r.IsEmptyElement;
		// Set before children are created, and the same handle is passed to every nested
		// LoadFromXml.
		SetHandle (Acihandle);
		while (r.MoveToNextAttribute ()) {
			try{
				// Exact, case-sensitive name match; a later load overwrites matched fields but
				// keeps values for attributes it does not contain.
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
					// Works only when dn was read earlier in the attribute list. For example, dn
					// uni/infra/rsresLacpLagPol followed by an empty rn gives rsresLacpLagPol,
					// while an empty rn read before dn stays empty.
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
				case "tnLacpLagPolName":
					this.tnLacpLagPolName = r.Value;
					break;
				default:
					// Any unrecognised attribute is kept in xtraProperty under the name produced
					// by Utils.FirstCharUpper.
					this.xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
					break;
				}
			}catch{
				// A throw anywhere in the switch falls back to storing the value through the
				// xtraProperty indexer, so the remaining attributes are still read.
				this.xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
			}
		}
		// No children to read: the reader is left on the last attribute and the caller's next Read
		// moves on from there.
		if (IsEmptyElement) {
			return;
		}
		// Each nested LoadFromXml ends on that child's end tag, so the EndElement that stops this
		// loop belongs to this element.
		while (r.Read()) {
			if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
				return;
			}
			// Non-element nodes such as text, whitespace and comments are passed over.
			if (r.NodeType != System.Xml.XmlNodeType.Element) {
				continue;
			}
			// Added to child before loading, so the object remains listed even if its own load
			// fails midway.
			AciBase mo = ClassFactory.CreateObject (r.Name);
			this.child.Add (mo);
			mo.LoadFromXml (r, Acihandle);
		}
	}
	/// <summary>
	/// The result is fixed at uni/infra regardless of dn; string.Format with no arguments returns
	/// the text unchanged.
	/// </summary>
	public string MakePDn() {
		return string.Format("uni/infra");
	}
	/// <summary>
	/// Carries the same privilege names as the second array passed to Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
	/// <summary>
	/// Arguments per entry: property name, XML attribute name, type, version, access kind, two
	/// numeric values (0 and 256, or 0 and 512 for TRn), an optional pattern, allowed values and a
	/// range list. Only Status and TnLacpLagPolName are ReadWrite.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Matches a date, a T, a time with hours 00 to 23, optional three-digit fractions and an
	/// optional +hh:mm offset; never is listed as an allowed value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Up to three of created, modified or deleted separated by commas, for example
	/// modified,deleted; an empty string also matches since the pattern is unanchored.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","lacpLagPol","unspecified"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Up to 64 characters from letters, digits, hyphen, dot, colon and underscore.
	/// </summary>
	public static readonly AciPropertyMeta TnLacpLagPolNameMeta = new AciPropertyMeta("TnLacpLagPolName", "tnLacpLagPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
	/// <summary>
	/// Binds the class to the XML name infraRsResLacpLagPol and the string rsresLacpLagPol, marks
	/// it OutputOnly, and names FaultCounts, FaultInst and HealthInst. It lists all sixteen
	/// property entries, and childAction is not among them.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResLacpLagPol", "infraRsResLacpLagPol", "rsresLacpLagPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLacpLagPolNameMeta});
}
}
