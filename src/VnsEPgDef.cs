/*
 * Holds a node read from XML whose declared fields are set only by LoadFromXml and exposed through
 * getters. LoadFromXml copies recognised attributes into fields, parks unknown ones in the extras
 * dictionary, then creates each nested element through ClassFactory and lets it load itself.
 * WriteXml writes every attribute only for the All option, so a Dirty write produces just the
 * element wrapper and its children. MakeRn builds the relative name from name, and the static meta
 * fields record each property's pattern or allowed values along with the child classes and
 * privileges.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class VnsEPgDef : ManagedObject {
	private string childAction;
	private string descr;
	private string encap;
	private string fabEncap;
	private string lcOwn;
	private string membType;
	private string modTs;
	private string monPolDn;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private string pcTag;

	/// <summary>
	/// Four bits with no per-field constants; WriteXml here never tests individual bits of it.
	/// </summary>
	private const uint FLD_MASK0 = 0xF;
	public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

	public VnsEPgDef() {
	}

	public VnsEPgDef(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}
	public string Descr {
		get { return descr; }
	}
	public string Encap {
		get { return encap; }
	}
	public string FabEncap {
		get { return fabEncap; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	/// <summary>
	/// {"both", "both_as_any", "cons", "cons_as_any", "none", "prov", "prov_as_any"}
	/// </summary>
	public string MembType {
		get { return membType; }
	}
	public string ModTs {
		get { return modTs; }
	}
	public string MonPolDn {
		get { return monPolDn; }
	}
	public string Name {
		get { return name; }
	}
	public string OwnerKey {
		get { return ownerKey; }
	}
	public string OwnerTag {
		get { return ownerTag; }
	}
	/// <summary>
	/// {"any"}
	/// </summary>
	public string PcTag {
		get { return pcTag; }
	}

	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
		this.WriteXml(w, "vnsEPgDef", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
		// With Dirty and a clean object, nothing is written, not even the children, because this
		// return comes before childWriteXml.
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("descr", descr);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("encap", encap);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("fabEncap", fabEncap);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("membType", membType);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("monPolDn", monPolDn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("name", name);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("ownerKey", ownerKey);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("ownerTag", ownerTag);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("pcTag", pcTag);
		// Same derivation as on load: dn "uni/tn-a/EPgDef-web" with no rn writes rn="EPgDef-web".
		// A dn with no '/' outside brackets leaves the regex unmatched, and dn is written
		// unchanged.
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		var isEmpty = r.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "descr":
					this.descr = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "encap":
					this.encap = r.Value;
					break;
				case "fabEncap":
					this.fabEncap = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "membType":
					this.membType = r.Value;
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
				case "ownerKey":
					this.ownerKey = r.Value;
					break;
				case "ownerTag":
					this.ownerTag = r.Value;
					break;
				case "pcTag":
					this.pcTag = r.Value;
					break;
				case "rn":
					// An empty incoming rn is replaced from dn only if dn came earlier in the
					// attribute order; otherwise dn is still unset here, and the empty value is
					// kept.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
					break;
				case "status":
					this.status = r.Value;
					break;
				default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmpty) {
			return;
		}
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// ClassFactory picks the type by element name. The child is added before it loads, so
			// it stays in the list even if its load throws partway.
			AciBase t = ClassFactory.CreateObject(r.Name);
			child.Add(t);
			t.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() {
		// Matches the "EPgDef-{name}" template in Meta: name "web" gives "EPgDef-web". NameMeta
		// allows 1 to 64 characters drawn from letters, digits and "-.:_".
		return string.Format("EPgDef-{0}", this.name);
	}

	public string MakePDn() {
		return "None";
	}

/// <summary>
/// Descr, ownerKey and ownerTag share one character set of letters, digits, space and the listed
/// punctuation, with length caps of 128, 128 and 64.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
/// <summary>
/// Encap and fabEncap take "unknown", or a kind prefix followed by a number with no leading zero,
/// such as "vlan-100" or "vxlan-16000000".
/// </summary>
public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta FabEncapMeta = new AciPropertyMeta("FabEncap", "fabEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta MembTypeMeta = new AciPropertyMeta("MembType", "membType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"both", "both_as_any", "cons", "cons_as_any", "none", "prov", "prov_as_any"}, new string[] { "0-4294967295" });
/// <summary>
/// ModTs has the shape year-month-day, "T", then hour:minute:second, with an optional three-digit
/// fraction and an optional "+hh:mm" offset; months run 01-12 and hours 00-23. The named values
/// "defaultValue" and "never" are also listed.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
/// <summary>
/// Status takes up to three of created, modified and deleted joined by commas, such as
/// "created,modified"; the pattern also admits the empty string.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
/// <summary>
/// Lists the child classes this node may contain, the same privileges as AccessPrivilege, and every
/// property meta above in alphabetical order. Its OutputOnly access type fits the getter-only
/// properties.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsEPgDef", "vnsEPgDef", "EPgDef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsEPgDefToConn", "VnsRsEPgDefToLIf", "VnsRsEPpInfoAtt"}, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] {DescrMeta, DnMeta, EncapMeta, FabEncapMeta, LcOwnMeta, MembTypeMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, StatusMeta});
}

}
