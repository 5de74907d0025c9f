/*
 * Models a read-only node that is loaded from XML and written back as XML, with fixed string
 * attributes plus a dictionary for unknown ones. LoadFromXml reads the attributes, then creates
 * each nested element through ClassFactory and lets it load itself. WriteXml emits the element,
 * its attributes and then the children. Every attribute is written only when the option is All, so
 * a Dirty write produces a bare element with its children, or nothing at all when IsDirty reports
 * false. The static meta fields describe each property and the naming template that MakeRn
 * follows.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class VnsDevSlot : ManagedObject {
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string name;

	private const uint FLD_MASK0 = 0xF;
	public static string[] AccessPrivilege = new string[] { "admin" };

	public VnsDevSlot() {
	}

	public VnsDevSlot(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		// Sets the four low bits at once; this class declares no per-field mask constants, and its
		// WriteXml never tests individual bits.
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	public string ModTs {
		get { return modTs; }
	}
	public string Name {
		get { return name; }
	}

	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
		this.WriteXml(w, "vnsDevSlot", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("name", name);
		// When rn is empty but dn is set, rn is derived by deleting everything up to the last '/'
		// that sits outside square brackets. For example, "uni/x/rsA-[uni/b]" gives "rsA-[uni/b]",
		// because the balancing groups stop a '/' inside brackets from counting.
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Captured before moving onto the attributes, since IsEmptyElement is false while the
		// reader sits on an attribute; reading it later would send a self-closing element into the
		// child loop.
		var isEmpty = r.IsEmptyElement;
		this.SetHandle(Acihandle);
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
				case "name":
					this.name = r.Value;
					break;
				case "rn":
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
		// Relies on each child's LoadFromXml reading through its own end tag, so the first
		// EndElement seen here closes this element; text and other non-element nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase t = ClassFactory.CreateObject(r.Name);
			child.Add(t);
			t.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() {
		// Follows the meta's "devSlot-{name}" template: name "s1" gives "devSlot-s1", and a null
		// name gives "devSlot-".
		return string.Format("devSlot-{0}", this.name);
	}

	public string MakePDn() {
		return "None";
	}

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevSlot", "vnsDevSlot", "devSlot-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"VnsDevInt"}, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
}

}
