/*
 * Models an output-only relation object named by its target dn, whose attributes can be read but
 * not set. It converts to and from XML. LoadFromXml fills the private fields from an element's
 * attributes, routes unknown or unparsable ones into xtraProperty, and recursively loads child
 * elements created by ClassFactory. WriteXml emits attributes only with the All option; under any
 * other option it writes just the element and its children. MakeRn and MakePDn give the naming
 * pieces, and the static meta fields describe each attribute and the class.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class FabricRsFabFw : ManagedObject {
	public FabricRsFabFw() {
	}
	public FabricRsFabFw(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	public FabricRsFabFw(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		// Assigns the field directly because TDn has no setter, so dirtyMask0 is left as it was.
		this.tDn = tDn;
	}
	/// <summary>
	/// The same single privilege is listed in Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[1] { "admin" };
	/// <summary>
	/// MarkDirty stores bits 0 through 3 in dirtyMask0; WriteXml here tests none of them
	/// individually, only IsDirty before starting.
	/// </summary>
	const uint FLD_MASK0 = 0xf;
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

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
	/// The child-action mode. What child-action value to use when a child object is sent in the context of this managed object.
	/// </summary>
	protected internal string ChildAction {
		get { return childAction; }
	}
	public string ForceResolve {
		get { return forceResolve; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	public string ModTs {
		get { return modTs; }
	}
	public string RType {
		get { return rType; }
	}
	public string State {
		get { return state; }
	}
	public string StateQual {
		get { return stateQual; }
	}
	public string TCl {
		get { return tCl; }
	}
	public string TDn {
		get { return tDn; }
	}

	public string TType {
		get { return tType; }
	}
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}
	//
	// WriteXml
	//
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "fabricRsFabFw", option);
	}
	// WriteXml
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With Dirty and no pending change nothing is written; with Dirty and a pending change
		// only the bare element and its children follow, since every attribute below needs All.
		if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("forceResolve", forceResolve);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("rType", rType);
		}
		if (option == WriteXmlOption.All) {
			// With no rn set but a dn present, the rn is taken from dn by removing everything up
			// to the last slash outside square brackets, so "uni/fabric/rsfabFw-[x/y]" gives
			// "rsfabFw-[x/y]".
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("state", state);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("stateQual", stateQual);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tCl", tCl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tDn", tDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tType", tType);
		}
		// Children are written with the same option inside this element, after its attributes.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	//
	// LoadFromXml
	//
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// True for a self-closing element, meaning there are no children; when true the child loop
		// is skipped.
		bool hasChildren = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Attributes arrive in document order, so the rn fallback only sees a dn that came earlier
		// in the element.
		while(r.MoveToNextAttribute()) {
			try {
			switch(r.Name) {
				//
				// LoadProperties
				//
				case "childAction": childAction = r.Value; break;
				case "dn": dn = r.Value; break;
				case "forceResolve": forceResolve = r.Value; break;
				case "lcOwn": lcOwn = r.Value; break;
				case "modTs": modTs = r.Value; break;
				case "rType": rType = r.Value; break;
				// Same bracket-aware stripping as in WriteXml, used only when the rn attribute is
				// empty and a dn was already read.
				case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "state": state = r.Value; break;
				case "stateQual": stateQual = r.Value; break;
				case "status": status = r.Value; break;
				case "tCl": tCl = r.Value; break;
				case "tDn": tDn = r.Value; break;
				case "tType": tType = r.Value; break;
				default:
					// Unknown attributes are kept under their name with its first letter raised.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch {
				// If anything in the switch throws, the raw value is stored or replaced by indexer
				// assignment under the same upper-cased name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (hasChildren) return;
		// Each child element is built by name and reads its own subtree from the shared reader, so
		// the first EndElement reached here is this element's end tag.
		while (r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) return;
			// Text, whitespace and comment nodes between children are passed over.
			if(r.NodeType != XmlNodeType.Element) continue;
			AciBase nn = ClassFactory.CreateObject(r.Name);
			child.Add(nn);
			nn.LoadFromXml(r, Acihandle);
		}
	}
	/// <summary>
	/// Brackets around tDn keep any slashes in it from being read as dn separators; for example,
	/// tDn "x/y" gives "rsfabFw-[x/y]".
	/// </summary>
	public override string MakeRn() {
		return String.Format("rsfabFw-[{0}]", tDn);
	}
 
	/// <summary>
	/// Returns the fixed parent dn "uni/fabric"; String.Format passes text with no format items
	/// through unchanged.
	/// </summary>
	public string MakePDn() {
		return String.Format("uni/fabric");
	}

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0, 0x100,
				null, new string[] {}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0, 0x100,
				null, new string[] {}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" }
				);
	/// <summary>
	/// Up to three comma-separated status words are accepted, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				null, null,
				"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[] { "0-4294967295" }
				);
	/// <summary>
	/// The single Naming property, used by MakeRn and by the rsfabFw-{[TDn]} pattern in Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.Naming,
				0, 0x100,
				null, new string[] {}, new string[] { "0-4294967295" }
				);
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" }
				);

	/// <summary>
	/// OutputOnly access matches the lack of setters; the class meta also carries the rn pattern,
	/// the admin privilege and all property metas.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsFabFw", "fabricRsFabFw", "rsfabFw-{[TDn]}",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] {},
				new string[] { "admin" },
				new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
				);
}
}
