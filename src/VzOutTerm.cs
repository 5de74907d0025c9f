/*
 * Holds one vzOutTerm object in memory and moves it to and from XML in the same way as the other
 * object classes. LoadFromXml copies attributes into private fields, keeps unknown or unparsable
 * ones in xtraProperty, and builds nested elements as children through ClassFactory. The Descr,
 * Name and Prio setters validate their values and set bits in dirtyMask0, which WriteXml tests
 * when only changes are to be written.
 */
namespace Calranex.Aci {
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System;

public class VzOutTerm : ManagedObject {
	public VzOutTerm() {
	}

	/// <summary>
	/// pMo must not be null, since AddManagedObject is called on it after the parent link is set.
	/// </summary>
	public VzOutTerm(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		// 127 is 2^7 - 1, so bits 0 through 6 are set, including the descr, name and prio bits 4
		// to 6, and a Dirty write then treats every attribute guarded by a bit in that range as
		// changed.
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get {
			return this.descr;
		}

		set {
			// A rejected value throws ValidationException before the bit or the field changes, so
			// a failed set leaves the object unchanged; the Name and Prio setters work the same
			// way.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
			descr = value;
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

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
	public string Name {
		get {
			return this.name;
		}

		set {
			// Unlike a naming value, this pattern allows 0 to 64 characters, so an empty name
			// passes, while "out 1" throws because of the space.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
			name = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
	public string Prio {
		get {
			return this.prio;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_PRIO;
			prio = value;
		}
	}

	public ushort Uid {
		get {
			return this.uid;
		}
	}

	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "vzOutTerm", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With Dirty and nothing changed, no element is written, so children are skipped too.
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}

		// Every option other than Dirty writes this attribute; Dirty writes it only if its bit is
		// set.
		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
			w.WriteAttributeString("descr", descr);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) {
			w.WriteAttributeString("dn", dn);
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

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
			w.WriteAttributeString("name", name);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0)) {
			w.WriteAttributeString("prio", prio);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) {
			// An empty rn is derived from dn by removing everything up to the last slash outside
			// brackets, so "uni/tn-a/outtmnl" gives "outtmnl".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
			w.WriteAttributeString("status", status);
		}

		// An unparsable uid loaded into xtraProperty is written by the loop below instead, so
		// "uid" never appears twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) {
			foreach(string key in xtraProperty.Keys) {
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}

		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement must be read before the reader moves onto attributes, where it reports
		// false.
		bool isEmptyType = r.IsEmptyElement;

		SetHandle(Acihandle);

		// Values bypass the setters, so loading neither validates nor marks anything dirty.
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
                case "prio":
                    this.prio = r.Value;
                    break;
                case "rn":
                    // The derivation works only if dn was read earlier in the same element.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "uid":
                    // Non-numeric text or values above 65535 throw here and end up in xtraProperty
                    // under "Uid".
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    // Add throws on an existing key, which the catch turns into an overwrite.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
		if (isEmptyType) {
			return;
		}

		// The loop ends at the first end tag, so each child must consume its own subtree; nodes
		// that are not elements are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}

			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			AciBase asc = ClassFactory.CreateObject(r.Name);
			child.Add(asc);
			asc.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn() {
		return string.Format("None");
	}

	private string childAction;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string prio;
	private ushort uid;
	private const uint FLD_MASK0_DESCR = (uint)1 << 4;
	private const uint FLD_MASK0_NAME = (uint)1 << 5;
	private const uint FLD_MASK0_PRIO = (uint)1 << 6;
	/// <summary>
	/// Only bits 0 to 6 are covered, since the highest field bit here is prio at bit 6 (64).
	/// </summary>
	private const uint FLD_MASK0 = (uint)127;
	public static string[] AccessPrivilege = { "admin", "tenant-security" };
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Name is ReadWrite rather than Naming here.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The rn pattern "outtmnl" has no placeholder, so the rn never depends on name; the array
	/// lists the class names allowed as children.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VzOutTerm", "vzOutTerm", "outtmnl", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "VzRsFiltAtt", "VzRsOutTermGraphAtt"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PrioMeta, RnMeta, StatusMeta, UidMeta});
}

}
