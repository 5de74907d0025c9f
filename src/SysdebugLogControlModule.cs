/*
 * Represents one log-control module as a managed object that round-trips through XML. LoadFromXml
 * fills the private fields from an element's attributes and keeps unknown or unparsable ones in
 * xtraProperty. It then builds a child object for every nested element through ClassFactory.
 * WriteXml emits the same attribute names followed by the children. The static metadata records
 * each property's allowed values and the module-{name} template that MakeRn reproduces, and since
 * every field has only a getter, LoadFromXml is the one place in this class that assigns them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
public class SysdebugLogControlModule : ManagedObject {
public SysdebugLogControlModule() {
}
/// <summary>
/// Sets the parent link before registering with the parent, so the parent receives an object that
/// already points back to it; pMo is dereferenced and must not be null.
/// </summary>
public SysdebugLogControlModule(ManagedObject pMo) {
	this.SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
public static string[] AccessPrivilege = new string[] {
	"admin"
};
/// <summary>
/// Level and DefaultLevel accept the same eleven enumerated values.
/// </summary>
public static readonly AciPropertyMeta DefaultLevelMeta = new AciPropertyMeta("DefaultLevel", "defaultLevel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "crit", "debug0", "debug1", "debug2", "debug3", "debug4", "defaultValue", "info", "major", "minor", "warn" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LevelMeta = new AciPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "crit", "debug0", "debug1", "debug2", "debug3", "debug4", "defaultValue", "info", "major", "minor", "warn" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ResetMeta = new AciPropertyMeta("Reset", "reset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// The template module-{name} uses Name, the only property marked Naming here; MakeRn builds the
/// same text and must change together with it.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugLogControlModule", "sysdebugLogControlModule", "module-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta[] { DefaultLevelMeta, DnMeta, LcOwnMeta, LevelMeta, ModTsMeta, NameMeta, ResetMeta, RnMeta, StatusMeta });

    static Dictionary<string, int> propertyMap;
/// <summary>
/// Assigns FLD_MASK0 (0xF, the four low bits) to dirtyMask0 as a whole rather than setting single
/// bits.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}
private string childAction;
private string defaultLevel;
private string lcOwn;
private string level;
private string modTs;
private string name;
private string reset;
private const uint FLD_MASK0 = 0xF;

protected internal string ChildAction {
	get {
		return this.childAction;
	}
}

public string DefaultLevel {
	get {
		return this.defaultLevel;
	}
}

public string LcOwn {
	get {
		return this.lcOwn;
	}
}

public string Level {
	get {
		return this.level;
	}
}

public string ModTs {
	get {
		return this.modTs;
	}
}

public string Name {
	get {
		return this.name;
	}
}

public string Reset {
	get {
		return this.reset;
	}
}
public void AddChild(ManagedObject mo) {
	this.child.Add((AciBase)mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
	this.WriteXml(w, "sysdebugLogControlModule", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
	// Under Dirty a clean object writes nothing, neither its element nor its children. Every
	// attribute below is guarded by All, so a dirty object under Dirty emits a bare element that
	// holds only what childWriteXml writes.
	if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("defaultLevel", this.defaultLevel);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("dn", this.dn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", this.lcOwn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("level", this.level);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", this.modTs);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("name", this.name);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("reset", this.reset);
	}
	if (option == WriteXmlOption.All) {
		// When rn is empty but dn is set, rn is derived from dn. The regex greedily consumes
		// characters, counting [ and ] as a balanced group, and must end on a slash outside any
		// bracket, so it removes everything through the last top-level slash. For example,
		// sys/module-[a/b] becomes module-[a/b], because the slash inside the brackets cannot end
		// the match.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", this.status);
	}
	this.childWriteXml(w, option);
	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	// Read before MoveToNextAttribute, because once the reader sits on an attribute node
	// IsEmptyElement no longer describes the element.
	bool isEmpty = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
			case "childAction":
				this.childAction = r.Value;
				break;
			case "defaultLevel":
				this.defaultLevel = r.Value;
				break;
			case "dn":
				this.dn = r.Value;
				break;
			case "lcOwn":
				this.lcOwn = r.Value;
				break;
			case "level":
				this.level = r.Value;
				break;
			case "modTs":
				this.modTs = r.Value;
				break;
			case "name":
				this.name = r.Value;
				break;
			case "reset":
				this.reset = r.Value;
				break;
			case "rn":
				// The dn fallback sees a value only if the dn attribute came earlier in the
				// element; if an empty rn comes first, dn is still unset and the empty value is
				// kept.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				this.status = r.Value;
				break;
			default:
				this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
				break;
			}
		} catch (Exception) {
			// If anything in the switch throws, the raw text is still kept by assigning it through
			// the xtraProperty indexer instead of Add.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (isEmpty) {
		return;
	}
	// Read moves past the attributes. Each element is created by ClassFactory from its tag name,
	// added to child, and then loaded with the same handle. Returning on the first EndElement
	// relies on each child's LoadFromXml consuming its own end tag, as the ones in this document
	// do. Text and whitespace nodes are skipped.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			return;
		}
		if (r.NodeType != XmlNodeType.Element) {
			continue;
		}
		AciBase child = ClassFactory.CreateObject((string)r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}
public override string MakeRn() {
	// A null name yields module- with nothing after it.
	return string.Format("module-{0}", this.name);
}
public string MakePDn() {
	return string.Format("None");
}
}
}
