/*
 * Represents the tech-support file repository node, a managed object that has a fixed relative
 * name and no naming property. It reads from and writes to XML the same way
 * SysdebugLogControlModule does. LoadFromXml sets the seven known attributes and then loads nested
 * elements as children, and WriteXml writes them back followed by the children. Its parent dn is
 * sys, and SysdebugTechSupport places its records under sys/techsupportfiles, which joins this pdn
 * with the techsupportfiles template.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
public class SysdebugTechSupFileRepository : ManagedObject {
public SysdebugTechSupFileRepository() {
}
/// <summary>
/// Links to the parent first and then registers with it; pMo must not be null.
/// </summary>
public SysdebugTechSupFileRepository(ManagedObject pMo) {
	this.SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
public static string[] AccessPrivilege = new string[] {
	"admin"
};
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
/// <summary>
/// modTs follows this pattern: a date, a T, hh:mm:ss, an optional three-digit fraction and an
/// optional +hh:mm offset.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
/// <summary>
/// The relative name is the constant techsupportfiles with no {…} placeholder. The class-name list
/// includes SysdebugTechSupport, whose MakePDn points under this node.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugTechSupFileRepository", "sysdebugTechSupFileRepository", "techsupportfiles", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SysdebugTechSupport" }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

    static Dictionary<string, int> propertyMap;
/// <summary>
/// Assigns 0xF to dirtyMask0 in one step, as the other managed objects here do.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}
private string childAction;
private string lcOwn;
private string modTs;
private string monPolDn;
private const uint FLD_MASK0 = 0xF;

protected internal string ChildAction {
	get {
		return this.childAction;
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
public void AddChild(ManagedObject mo) {
	this.child.Add((AciBase)mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
	this.WriteXml(w, "sysdebugTechSupFileRepository", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
	// A clean object under Dirty is skipped entirely, and attributes are written only under All.
	if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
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
		// If rn is unset and dn is sys/techsupportfiles, the regex strips through the last slash
		// outside brackets, and techsupportfiles is written.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", this.status);
	}
	this.childWriteXml(w, option);
	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	// Captured before the attribute loop because IsEmptyElement stops describing the element once
	// the reader is on an attribute.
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
			case "lcOwn":
				this.lcOwn = r.Value;
				break;
			case "modTs":
				this.modTs = r.Value;
				break;
			case "monPolDn":
				this.monPolDn = r.Value;
				break;
			case "rn":
				// The dn fallback works only if the dn attribute preceded rn in the element.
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
			// A throwing case still keeps the raw value, because it is assigned through the
			// xtraProperty indexer.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (isEmpty) {
		return;
	}
	// Children are created by tag name through ClassFactory, and the loop ends at this element's
	// end tag, provided each child has consumed its own.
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
public string MakePDn() {
	// Fixed parent dn sys; string.Format with no arguments returns the text unchanged.
	return string.Format("sys");
}
}
}
