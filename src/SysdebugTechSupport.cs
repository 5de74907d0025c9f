/*
 * Represents one tech-support record as a managed object. It is read from and written to XML like
 * the other classes here, but it has two numeric properties. LoadFromXml converts creationTS and
 * size with XmlConvert and keeps every other attribute as text; a value that fails to convert
 * lands in xtraProperty instead. WriteXml converts the numbers back with XmlConvert, writes the
 * string fields as they are, and then writes the children. MakeRn names the record from
 * creationTS, the property marked Naming, and MakePDn places it under sys/techsupportfiles.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
public class SysdebugTechSupport : ManagedObject {
public SysdebugTechSupport() {
}
public SysdebugTechSupport(ManagedObject pMo) {
	this.SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
public static string[] AccessPrivilege = new string[] {
	"admin"
};
/// <summary>
/// adminState is writable and limited to the six listed values, including the hyphenated
/// prepare-download.
/// </summary>
public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "created", "defaultValue", "delete", "init", "prepare-download", "start" }, new string[] {"0-4294967295"});
/// <summary>
/// creationTS is the Naming property and the only one typed ulong; it fills the {creationTS} slot
/// of the relative-name template.
/// </summary>
public static readonly AciPropertyMeta CreationTSMeta = new AciPropertyMeta("CreationTS", "creationTS", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// descr must match up to 128 characters drawn from letters, digits, space and the listed
/// punctuation; the set leaves out quotes, &lt;, &gt;, = and square brackets.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// operState is read-only and takes one of the six listed states.
/// </summary>
public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "available", "available-on-subordinate", "defaultValue", "failed", "in-progress", "unavailable" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// size is typed uint, so a value above 4294967295 cannot be loaded into the field.
/// </summary>
public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// switchId takes one of A, B, NONE or defaultValue.
/// </summary>
public static readonly AciPropertyMeta SwitchIdMeta = new AciPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE", "defaultValue" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UriMeta = new AciPropertyMeta("Uri", "uri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// MakeRn reproduces the template techsupport-{creationTS}.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugTechSupport", "sysdebugTechSupport", "techsupport-{creationTS}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "SysdebugTechSupportCmdOpt" }, new string[] {"admin"}, new AciPropertyMeta[] { AdminStateMeta, CreationTSMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStateMeta, RnMeta, SizeMeta, StatusMeta, SwitchIdMeta, TsMeta, UriMeta });

    static Dictionary<string, int> propertyMap;
/// <summary>
/// Assigns FLD_MASK0 (0xF) to dirtyMask0 as a whole.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}
private string adminState;
private string childAction;
/// <summary>
/// Stays 0 until LoadFromXml parses a creationTS attribute, so MakeRn gives techsupport-0 before
/// that.
/// </summary>
private ulong creationTS;
private string descr;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private string operState;
private uint size;
private string switchId;
private string ts;
private string uri;
private const uint FLD_MASK0 = 0xF;

public string AdminState {
	get {
		return this.adminState;
	}
}

protected internal string ChildAction {
	get {
		return this.childAction;
	}
}

public ulong CreationTS {
	get {
		return this.creationTS;
	}
}

public string Descr {
	get {
		return this.descr;
	}
}

public string LcOwn {
	get {
		return this.lcOwn;
	}
}

public string ModTs {
	get {
		return this.modTs;
	}
}

public string MonPolDn {
	get {
		return this.monPolDn;
	}
}

public string Name {
	get {
		return this.name;
	}
}

public string OperState {
	get {
		return this.operState;
	}
}

public uint Size {
	get {
		return this.size;
	}
}

public string SwitchId {
	get {
		return this.switchId;
	}
}

public string Ts {
	get {
		return this.ts;
	}
}

public string Uri {
	get {
		return this.uri;
	}
}
public void AddChild(ManagedObject mo) {
	this.child.Add((AciBase)mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
	this.WriteXml(w, "sysdebugTechSupport", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
	// A clean object under Dirty writes nothing, and under any option other than All only the
	// element and its children are written.
	if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("adminState", this.adminState);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
	}
	if (option == WriteXmlOption.All) {
		// Numbers are written with XmlConvert so that the XmlConvert parse in LoadFromXml reads
		// back the same value.
		w.WriteAttributeString("creationTS", System.Xml.XmlConvert.ToString(this.creationTS));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("descr", this.descr);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("dn", this.dn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", this.lcOwn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", this.modTs);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("monPolDn", this.monPolDn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("name", this.name);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("operState", this.operState);
	}
	if (option == WriteXmlOption.All) {
		// For example, if rn is unset and dn is sys/techsupportfiles/techsupport-1700, the regex
		// removes sys/techsupportfiles/ and techsupport-1700 is written.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
	}
	if (option == WriteXmlOption.All) {
		// size uses the same XmlConvert round trip as creationTS.
		w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(this.size));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", this.status);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("switchId", this.switchId);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("ts", this.ts);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("uri", this.uri);
	}
	this.childWriteXml(w, option);
	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	// Captured first, because after MoveToNextAttribute the reader is on an attribute and no
	// longer reports whether the element is empty.
	bool isEmpty = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
			case "adminState":
				this.adminState = r.Value;
				break;
			case "childAction":
				this.childAction = r.Value;
				break;
			case "creationTS":
				// ToUInt64 throws on text that is not an unsigned integer or that exceeds
				// 18446744073709551615. The catch below then stores the raw text in xtraProperty,
				// and creationTS keeps its earlier value.
				this.creationTS = System.Xml.XmlConvert.ToUInt64(r.Value);
				break;
			case "descr":
				this.descr = r.Value;
				break;
			case "dn":
				this.dn = r.Value;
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
			case "name":
				this.name = r.Value;
				break;
			case "operState":
				this.operState = r.Value;
				break;
			case "rn":
				// The dn fallback only works if the dn attribute came before rn.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "size":
				// For example, size 4294967296 overflows uint, so ToUInt32 throws; the text goes
				// to xtraProperty and size is unchanged.
				this.size = System.Xml.XmlConvert.ToUInt32(r.Value);
				break;
			case "status":
				this.status = r.Value;
				break;
			case "switchId":
				this.switchId = r.Value;
				break;
			case "ts":
				this.ts = r.Value;
				break;
			case "uri":
				this.uri = r.Value;
				break;
			default:
				this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
				break;
			}
		} catch (Exception) {
			// Any throwing case, including a failed number conversion, ends here with the raw text
			// assigned through the indexer.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (isEmpty) {
		return;
	}
	// Each nested element becomes a child built by ClassFactory from its tag name and loaded with
	// the same handle. Non-element nodes are skipped, and the first end tag left after the
	// children finish returns control to the caller.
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
	// For creationTS 1700 this gives techsupport-1700.
	return string.Format("techsupport-{0}", this.creationTS.ToString());
}
public string MakePDn() {
	// Fixed text: the repository's pdn sys joined with its techsupportfiles relative name.
	return string.Format("sys/techsupportfiles");
}
}
}
