/*
 * Models an ISIS domain level as a read-only object that is filled from XML and written back to
 * XML. LoadFromXml copies known attributes into private fields and parses the four counters as
 * unsigned integers. Any unknown or unparsable attribute goes into xtraProperty. It then builds a
 * child object for each nested element through ClassFactory. WriteXml writes the same fields as
 * attributes in a fixed order, then writes the children. The static AciPropertyMeta and AciMoMeta
 * values give each attribute's XML name, access type, pattern and allowed values, and the relative
 * name format "lvl-{type}" that MakeRn reproduces.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
/// <summary>
/// Every public property has only a getter, so the fields change only through LoadFromXml.
/// </summary>
public class IsisDomLvl : ManagedObject {
	protected internal string ChildAction {
		get { return childAction; }
	}
	/// <summary>
	/// Control configuration
	/// </summary>
	public string Ctrl {
		get { return ctrl; }
	}
	/// <summary>
	/// Domain preference for prefix
	/// </summary>
	public string Dist {
		get { return dist; }
	}
	/// <summary>
	/// Csnp Resynced/FastCsnp
	/// </summary>
	public uint FastCsnp {
		get { return fastCsnp; }
	}
	/// <summary>
	/// Lsp Resynced/FastLsp
	/// </summary>
	public uint FastLsp {
		get { return fastLsp; }
	}
	/// <summary>
	/// Local owner (local, policy, implicit)
	/// </summary>
	public string LcOwn {
		get { return lcOwn; }
	}
	/// <summary>
	/// Timestamp when MO configuration got updated (intended state updated)
	/// </summary>
	public string ModTs {
		get { return modTs; }
	}
	/// <summary>
	/// Monitoring policy attached to this observable object.
	/// </summary>
	public string MonPolDn {
		get { return monPolDn; }
	}
	/// <summary>
	/// Name
	/// </summary>
	public string Name {
		get { return name; }
	}
	/// <summary>
	/// Routes Summarized
	/// </summary>
	public uint NumRtSummarized {
		get { return numRtSummarized; }
	}
	/// <summary>
	/// Spf Resynced
	/// </summary>
	public uint SpfResynced {
		get { return spfResynced; }
	}
	/// <summary>
	/// Spf Scheduled
	/// </summary>
	public uint SpfScheduled {
		get { return spfScheduled; }
	}
	/// <summary>
	/// Type
	/// </summary>
	public string Type {
		get { return type; }
	}
#region globals
private string childAction;
private string ctrl;
private string dist;
private uint fastCsnp;
private uint fastLsp;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
private uint numRtSummarized;
private uint spfResynced;
private uint spfScheduled;
private string type;
/// <summary>
/// Covers the four low bits, 0x1 through 0x8. MarkDirty copies the whole value into dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 0xfU;
public static string[] AccessPrivilege = new string[] {
	"access-protocol-l3",
	"admin",
	"fabric-protocol-l3",
	"tenant-ext-protocol-l3",
	"tenant-protocol-l3"
};
/// <summary>
/// Allows up to three comma-separated flags, such as "lsp-fast-flood,fast-converge". Every part is
/// optional, so an empty string also matches.
/// </summary>
public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((lsp-fast-flood|smart-psnp-ack|fast-converge),){0,2}(lsp-fast-flood|smart-psnp-ack|fast-converge){0,1}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta DistMeta = new AciPropertyMeta("Dist", "dist", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue" }, new string[] { "1-255" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta FastCsnpMeta = new AciPropertyMeta("FastCsnp", "fastCsnp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta FastLspMeta = new AciPropertyMeta("FastLsp", "fastLsp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue",    "implicit",    "local",    "policy",    "replica",    "resolveOnBehalf" }, new string[] { "0-4294967295" });
/// <summary>
/// Matches year-month-day, then "T", then hour:minute:second, with an optional three-digit fraction
/// and an optional "+hh:mm" offset. "never" is also listed as an allowed constant.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NumRtSummarizedMeta = new AciPropertyMeta("NumRtSummarized", "numRtSummarized", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta SpfResyncedMeta = new AciPropertyMeta("SpfResynced", "spfResynced", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta SpfScheduledMeta = new AciPropertyMeta("SpfScheduled", "spfScheduled", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Type is the naming property. Its value, "l1" or "l2", fills the {type} slot of the relative
/// name.
/// </summary>
public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, null, new string[] {
	"defaultValue",
	"l1",
	"l2" }, new string[] { "0-4294967295" });
/// <summary>
/// Declares an output-only class whose relative name is "lvl-{type}". The first list names the
/// child classes, the second the privileges, and the last every property meta, including Dn, Rn and
/// Status, which have no field in this class.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("IsisDomLvl", "isisDomLvl", "lvl-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
	"FaultCounts",
	"HealthInst",
	"IsisDb",
	"IsisLspGen",
	"IsisRtSum",
	"IsisSpfComp" }, new string[] {
		"access-protocol-l3",
		"admin",
		"fabric-protocol-l3",
		"tenant-ext-protocol-l3",
		"tenant-protocol-l3"
	},
	 new AciPropertyMeta[] {
		CtrlMeta,
		DistMeta,
		DnMeta,
		FastCsnpMeta,
		FastLspMeta,
		LcOwnMeta,
		ModTsMeta,
		MonPolDnMeta,
		NameMeta,
		NumRtSummarizedMeta,
		RnMeta,
		SpfResyncedMeta,
		SpfScheduledMeta,
		StatusMeta,
		TypeMeta }
);
#endregion
public IsisDomLvl() {}
/// <summary>
/// The parent is recorded first, then the parent adds this object to its own children, so both
/// links exist once the constructor returns.
/// </summary>
public IsisDomLvl(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
/// <summary>
/// Adds to the child list directly, without recording this object as the child's parent as the
/// parent constructor does.
/// </summary>
public void AddChild(ManagedObject mo) {
	child.Add(mo);
}
/// <summary>
/// Sets every bit of FLD_MASK0 at once, so all tracked fields count as dirty, not only those that
/// changed.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "isisDomLvl", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// Under the Dirty option a clean object writes nothing at all, not even an empty element or
	// its children.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	// Each attribute is written only when option equals the enum's default value. Under any other
	// option the element gets no attributes from this class, but its children are still written.
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("childAction", childAction);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("ctrl", ctrl);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("dist", dist);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("dn", dn);
	}
	if (option == default(WriteXmlOption)) {
		// XmlConvert formats the number independent of culture, so 1500 is written as "1500" and
		// LoadFromXml can read it back.
		w.WriteAttributeString("fastCsnp", XmlConvert.ToString(fastCsnp));
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("fastLsp", XmlConvert.ToString(fastLsp));
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("lcOwn", lcOwn);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("modTs", modTs);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("monPolDn", monPolDn);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("name", name);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("numRtSummarized", XmlConvert.ToString(numRtSummarized));
	}
	if (option == default(WriteXmlOption)) {
		// When rn is empty, it is derived from dn by deleting everything up to the last slash that
		// is not inside square brackets. The balancing group d counts open brackets, and the
		// conditional fails while any remain open. For "a/dom-[x/y]/lvl-l1" the result is
		// "lvl-l1"; for "a/[x/y]" it is "[x/y]".
		w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("spfResynced", XmlConvert.ToString(spfResynced));
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("spfScheduled", XmlConvert.ToString(spfScheduled));
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("status", status);
	}
	if (option == default(WriteXmlOption)) {
		w.WriteAttributeString("type", type);
	}
	childWriteXml(w, option);
	w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Read before moving to the attributes, because on an attribute node IsEmptyElement no longer
	// describes the element. It decides whether the child loop runs.
	bool wasEmptyElement = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		bool attrSet = true;
		// XmlConvert.ToUInt32 throws on text such as "-1", "abc" or "4294967296". The catch turns
		// that into an extra property and leaves the field at its old value.
		try {
		switch (r.Name) {
		case "childAction":
			childAction = r.Value;
			break;
		case "ctrl":
			ctrl = r.Value;
			break;
		case "dist":
			dist = r.Value;
			break;
		case "dn":
			dn = r.Value;
			break;
		case "fastCsnp":
			fastCsnp = XmlConvert.ToUInt32(r.Value);
			break;
		case "fastLsp":
			fastLsp = XmlConvert.ToUInt32(r.Value);
			break;
		case "lcOwn":
			lcOwn = r.Value;
			break;
		case "modTs":
			modTs = r.Value;
			break;
		case "monPolDn":
			monPolDn = r.Value;
			break;
		case "name":
			name = r.Value;
			break;
		case "numRtSummarized":
			numRtSummarized = XmlConvert.ToUInt32(r.Value);
			break;
		case "rn":
			// The dn fallback works only if the dn attribute came earlier on the same element,
			// since attributes are read in document order.
			rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			break;
		case "spfResynced":
			spfResynced = XmlConvert.ToUInt32(r.Value);
			break;
		case "spfScheduled":
			spfScheduled = XmlConvert.ToUInt32(r.Value);
			break;
		case "status":
			status = r.Value;
			break;
		case "type":
			type = r.Value;
			break;
		default:
			attrSet = false;
			break;
		}
		} catch {
			attrSet = false;
		}
		// Unknown or failed attributes are stored under the name with its first letter
		// upper-cased, so "fooBar" becomes "FooBar".
		if (!attrSet) {
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// An empty element has no content or end tag, so reading further would consume the parent's
	// nodes.
	if (wasEmptyElement) {
		return;
	}
	// Text, comments and whitespace are skipped. If each child's LoadFromXml reads through its own
	// end element, the first end element met here closes this element.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			return;
		} else if (r.NodeType != XmlNodeType.Element) {
			continue;
		}
		// The element name picks the class. The local variable named child hides the field, hence
		// this.child. The child is added to the list before it is loaded.
		AciBase child = ClassFactory.CreateObject(r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}
/// <summary>
/// For type "l2" this gives "lvl-l2", and a null type gives "lvl-".
/// </summary>
public override string MakeRn() {
	return string.Format("lvl-{0}", type);
}
/// <summary>
/// Returns the fixed text "None", since the format string has no placeholders.
/// </summary>
public string MakePDn() {
	return string.Format("None");
}
}
}
