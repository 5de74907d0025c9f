/*
 * Models one relation object whose name is built from its target dn. Callers can read its
 * server-reported attributes, set the target dn, and convert it to and from XML. LoadFromXml fills
 * the private fields from an element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and recursively loads child elements through ClassFactory. WriteXml does the
 * reverse: with All it emits every attribute, while with Dirty it emits only the attributes whose
 * bits are set in dirtyMask0, which the TDn setter and MarkDirty update. The static meta fields
 * describe each attribute and the class for metadata-driven code.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class FabricRsExtLeaves : ManagedObject {
	public FabricRsExtLeaves() {
	}
	/// <summary>
	/// Links both ways: the parent is recorded here and this object is added to the parent's
	/// children.
	/// </summary>
	public FabricRsExtLeaves(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Goes through the TDn setter rather than the field, so the tDn dirty bit (16) is set and a
	/// later Dirty write includes tDn.
	/// </summary>
	public FabricRsExtLeaves(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.TDn = tDn;
	}
	public static string[] AccessPrivilege = new string[2] { "admin", "fabric-connectivity-l1" };
	/// <summary>
	/// Bit 4 (value 16) is the tDn bit that WriteXml tests under Dirty; bits 0 to 3 stand for dn,
	/// rn, status and the extra properties.
	/// </summary>
	const uint FLD_MASK0_TDN = 1 << 4;
	/// <summary>
	/// 0x1f sets bits 0 through 4, so after MarkDirty a Dirty write emits dn, rn, status, the extra
	/// properties and tDn.
	/// </summary>
	const uint FLD_MASK0 = 0x1f;
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	private ushort uid;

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
	public string MonPolDn {
		get { return monPolDn; }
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
		// Or-ing keeps bits already set, so changing tDn never clears a pending dn or status bit.
		set {
			dirtyMask0 |= FLD_MASK0_TDN;
			this.tDn = value;
		}
	}

	public string TType {
		get { return tType; }
	}
	public ushort Uid {
		get { return uid; }
	}
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}
	//
	// WriteXml
	//
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "fabricRsExtLeaves", option);
	}
	// WriteXml
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A Dirty write of an object with no pending changes emits nothing at all, not even an
		// empty element.
		if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		// Any option other than Dirty writes dn, rn, status, tDn and the extra properties; the
		// remaining attributes are written only with All.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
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
			w.WriteAttributeString("monPolDn", monPolDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("rType", rType);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
			// With no rn but a dn, everything up to the last slash is stripped; a dn of
			// "a/b/rsextLeaves-[x]" gives "rsextLeaves-[x]".
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("state", state);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("stateQual", stateQual);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tCl", tCl);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1 << 4) != 0) {
			w.WriteAttributeString("tDn", tDn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tType", tType);
		}
		// "Uid" is the key under which LoadFromXml's catch stores a uid that XmlConvert could not
		// parse; when that entry is present the field is skipped, and the extra-property loop
		// below writes the stored value.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
			// Keys go out with their first letter lowered, mirroring the upper-casing applied when
			// LoadFromXml stored them.
			foreach (String key in xtraProperty.Keys) {
							w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children are written after this element's attributes and before its end tag, using the
		// same option.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	//
	// LoadFromXml
	//
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// True when the element is self-closing; despite the name, true means there are no child
		// elements and the child loop below is skipped.
		bool hasChildren = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Attributes are read in document order, so the rn fallback below only sees a dn that
		// appeared earlier in the element.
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
				case "monPolDn": monPolDn = r.Value; break;
				case "rType": rType = r.Value; break;
				// The regex strips up to the last slash outside square brackets, so
				// "a/rsextLeaves-[b/c]" gives "rsextLeaves-[b/c]" because the slash inside the
				// brackets does not count.
				case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "state": state = r.Value; break;
				case "stateQual": stateQual = r.Value; break;
				case "status": status = r.Value; break;
				case "tCl": tCl = r.Value; break;
				case "tDn": tDn = r.Value; break;
				case "tType": tType = r.Value; break;
				// XmlConvert.ToUInt16 throws on anything that is not a number from 0 to 65535,
				// which sends the value to the catch below.
				case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
				default:
					// Unknown attributes are kept so they survive a round trip.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch {
				// Any exception from the switch, such as a bad uid, lands here; indexer assignment
				// stores the raw value under the upper-cased name, replacing any earlier entry.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (hasChildren) return;
		// Each child element is created by name and loads itself from the same reader, consuming
		// its own subtree, so the first EndElement seen here closes this element.
		while (r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement) return;
			// Text, whitespace and comment nodes between children are skipped.
			if(r.NodeType != XmlNodeType.Element) continue;
			AciBase nn = ClassFactory.CreateObject(r.Name);
			child.Add(nn);
			nn.LoadFromXml(r, Acihandle);
		}
	}
	/// <summary>
	/// Wraps tDn in square brackets, so "topology/pod-1/node-101" gives
	/// "rsextLeaves-[topology/pod-1/node-101]"; the brackets let the rn regex ignore the slashes
	/// inside.
	/// </summary>
	public override string MakeRn() {
		return String.Format("rsextLeaves-[{0}]", tDn);
	}
 
	/// <summary>
	/// Returns the fixed text "None"; with no format items String.Format passes it through
	/// unchanged.
	/// </summary>
	public string MakePDn() {
		return String.Format("None");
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
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0, 0x100,
				null, new string[] {}, new string[] { "0-4294967295" }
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
	/// Status may list up to three of created, modified and deleted separated by commas, for
	/// example "created,modified".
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
				null, new string[] {"defaultValue", "fabricLeafS", "unspecified"}, new string[] { "0-4294967295" }
				);
	/// <summary>
	/// TDn is the only attribute marked Naming, matching its use in MakeRn and in the
	/// rsextLeaves-{[TDn]} pattern of Meta.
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
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null, null,
				null, new string[] {}, new string[] { "0-4294967295" }
				);

	/// <summary>
	/// Gathers the class and XML names, the rn pattern, access type, privileges and every property
	/// meta above in one place for metadata-driven code.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsExtLeaves", "fabricRsExtLeaves", "rsextLeaves-{[TDn]}",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.InputOutput,
				new string[] {"FaultCounts", "FaultInst", "HealthInst"},
				new string[] { "admin", "fabric-connectivity-l1" },
				new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
				);
}
}
