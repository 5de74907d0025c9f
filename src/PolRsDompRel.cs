/*
 * Represents one relation object whose attributes are only filled by parsing XML, and which can
 * write itself back out. Loading first reads each attribute into a private field or into
 * xtraProperty, then creates and loads child objects by element name. Writing emits the attributes
 * when the All option is given, then delegates to the children with the same option. The static
 * metas record, per attribute, its access type and allowed values or pattern.
 */
using System;
using System.Dynamic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

using Calranex.Aci;
namespace Calranex.Aci {
public class PolRsDompRel : ManagedObject {
	/// <summary>
	/// Private backing fields set only by LoadFromXml in this class; their properties expose
	/// getters alone.
	/// </summary>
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
	/// <summary>
	/// Bit mask with the four low bits set. MarkDirty assigns it directly to dirtyMask0.
	/// </summary>
	private const UInt32 FLD_MASK0 = 15U;
	public static string[] AccessPrivilege = { "admin", };


	public PolRsDompRel() {
	}

	/// <summary>
	/// Sets the parent reference and then adds this object to the parent's collection. A null pMo
	/// throws on the second call.
	/// </summary>
	public PolRsDompRel(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Replaces the whole dirty mask with FLD_MASK0 instead of combining with earlier bits.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0   = FLD_MASK0;
	}

	protected internal string ChildAction {
		get {
			return childAction;
		}
	}

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}); 


    public string ForceResolve {
		get {
			return forceResolve;
		}
	}

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295",}); 


    public string LcOwn {
		get {
			return lcOwn;
		}
	}

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",}); 


    public string ModTs {
		get {
			return modTs;
		}
	}

    /// <summary>
    /// The pattern takes forms like 2001-02-03T04:05:06 with an optional three-digit fraction and
    /// an optional +hh:mm offset; never is listed as an allowed value too.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",}); 


    public string RType {
		get {
			return rType;
		}
	}

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"defaultValue","local","mo","service",}, new string[]{"0-4294967295",}); 


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}); 


    public string State {
		get {
			return state;
		}
	}

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[]{"0-4294967295",}); 


    public string StateQual {
		get {
			return stateQual;
		}
	}

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"default-target","defaultValue","mismatch-target","none",}, new string[]{"0-4294967295",}); 


    /// <summary>
    /// Matches lists such as "created,deleted" of up to three words from created, modified and
    /// deleted. It also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null ,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",}); 


    public string TCl {
		get {
			return tCl;
		}
	}

    /// <summary>
    /// Target class values listed here include vmmDomP and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"defaultValue","unspecified","vmmDomP",}, new string[]{"0-4294967295",}); 


    public string TDn {
		get {
			return tDn;
		}
	}

    /// <summary>
    /// TDn shares ReadWrite access only with Status among these metas, though its property has just
    /// a getter.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295",}); 


    public string TType {
		get {
			return tType;
		}
	}

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null ,null, null, new string[]{"all","defaultValue","mo","name",}, new string[]{"0-4294967295",}); 

    /// <summary>
    /// Ties the class name, element name and admin privilege to the twelve property metas;
    /// childAction is not among them.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PolRsDompRel", "polRsDompRel", "rsdompRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin",}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta,}); 

	/// <summary>
	/// Appends without setting the child's parent. The cast to AciBase throws InvalidCastException
	/// for any other type.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Writes under the polRsDompRel element name by passing it to the overload that takes a name.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "polRsDompRel", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// Under Dirty, a clean object and all its children are left out of the output entirely.
		if (option==WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// Attributes appear only for the All option. Under Dirty, a changed object still writes a
		// bare element holding just its children.
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("childAction", childAction);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("dn", dn);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("forceResolve", forceResolve);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("modTs", modTs);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("rType", rType);
		}
		if (option==WriteXmlOption.All ) {
		    // An empty rn falls back to the part of dn after its last slash outside square
		    // brackets, e.g. "uni/dom/rs[a/b]" gives "rs[a/b]". A non-empty rn is written as is.
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("state", state);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("stateQual", stateQual);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("status", status);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("tCl", tCl);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("tDn", tDn);
		}
		if (option==WriteXmlOption.All ) {
		    w.WriteAttributeString("tType", tType);
		}

		// Must follow the attributes, since XmlWriter cannot add attributes once child content has
		// started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before MoveToNextAttribute, since on an attribute node IsEmptyElement is false.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
 
		while (r.MoveToNextAttribute()) {
			try {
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
					case "rType":
						this.rType = r.Value;
						break;
					case "rn":
						// dn must already be loaded for the fallback to apply. An rn attribute
						// that appears before dn keeps its empty value.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

					default:
						// Any attribute not matched above lands in xtraProperty under its name
						// with an upper-case first letter.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				} 
			}
			catch (Exception) {
				// Any exception from the switch falls back to indexed assignment into
				// xtraProperty. This also covers a repeated unknown name, which then overwrites
				// the earlier value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// Nothing follows a self-closing element, so the child loop is skipped.
		if (isEmpty) {
			return;
		}
		// Reads until the first end element seen at this level. Each child's LoadFromXml is
		// expected to have consumed its own end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// ClassFactory picks the type from the element name. The child joins the list first
			// and is then loaded with the same handle.
			AciBase obj = ClassFactory.CreateObject(r.Name);
			child.Add(obj);
			obj.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Always yields relnholder and ignores this object's own dn.
	/// </summary>
	public string MakePDn() {
		return string.Format("relnholder");
	}

}
}
