/*
 * Holds one vzOOBBrCP object in memory and moves it to and from XML. LoadFromXml copies an
 * element's attributes straight into the private fields. Unknown or unparsable attributes go into
 * the inherited xtraProperty map, and nested elements become child objects built by ClassFactory.
 * The validated setters record each change as a bit in dirtyMask0, and WriteXml tests those bits
 * so that a Dirty write emits only changed attributes. The static metadata at the end gives each
 * property's wire name, access type and allowed values.
 */
namespace Calranex.Aci {
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System;

public class VzOOBBrCP : ManagedObject {
	public VzOOBBrCP() {
	}

	/// <summary>
	/// Links both ways: this object records pMo as its parent and pMo lists it as a child, so pMo
	/// must not be null because AddManagedObject is called on it.
	/// </summary>
	public VzOOBBrCP(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// 1023 is 2^10 - 1, so every bit from 0 through 9 is set, including the descr to scope bits 4
	/// to 9 declared below; a following Dirty write then treats every attribute guarded by a bit in
	/// that range as changed.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}

	public string ConfigIssues {
		get {
			return this.configIssues;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get {
			return this.descr;
		}

		set {
			// Validation runs before the dirty bit or the field changes, so a value the pattern
			// rejects throws ValidationException and leaves the object as it was; the other
			// validated setters follow the same order.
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

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get {
			return this.name;
		}

		set {
			// The pattern needs 1 to 64 letters, digits or - . : _ characters: "web-1" passes,
			// while "web 1" throws because of the space; MakeRn builds the rn from this value.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
			name = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get {
			return this.ownerKey;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERKEY;
			ownerKey = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get {
			return this.ownerTag;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERTAG;
			ownerTag = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
	public string Prio {
		get {
			return this.prio;
		}

		set {
			// The pattern is anchored and lists whole words, so only the five listed values pass;
			// "level4" or "level1x" throws.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_PRIO;
			prio = value;
		}
	}

	public string ReevaluateAll {
		get {
			return this.reevaluateAll;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression(@"^(application-profile|context|defaultValue|global|tenant)$")]
	public string Scope {
		get {
			return this.scope;
		}

		set {
			// As with Prio, only an exact listed word passes, so "tenant" is accepted but
			// "tenant-x" throws.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Scope"});
			dirtyMask0 = dirtyMask0 | FLD_MASK0_SCOPE;
			scope = value;
		}
	}

	/// <summary>
	/// No setter exists here; LoadFromXml is the only place in this class that assigns uid, parsing
	/// it into the range 0 to 65535.
	/// </summary>
	public ushort Uid {
		get {
			return this.uid;
		}
	}

	public void AddChild(ManagedObject mo) {
		// Appends to the inherited child list only; unlike the pMo constructor, it does not set
		// this object as the child's parent.
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "vzOOBBrCP", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// A Dirty write of an unchanged object emits nothing at all, not even the element or its
		// children.
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);

		// Read-only attributes such as childAction are written only for All, never for a Dirty or
		// any other option.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("configIssues", configIssues);
		}

		// Writable and identity attributes are written for every option except Dirty, and under
		// Dirty only when their bit is set; after only Descr is assigned, a Dirty write emits
		// descr but not name.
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

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
			w.WriteAttributeString("ownerKey", ownerKey);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
			w.WriteAttributeString("ownerTag", ownerTag);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0)) {
			w.WriteAttributeString("prio", prio);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("reevaluateAll", reevaluateAll);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) {
			// When rn is empty but dn is set, the rn is derived from dn: the balancing group d
			// tracks bracket depth, and the greedy match removes everything up to the last slash
			// outside brackets, so "uni/tn-a/oobbrc-web" gives "oobbrc-web" and "uni/x/y-[a/b]"
			// gives "y-[a/b]".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SCOPE) != 0)) {
			w.WriteAttributeString("scope", scope);
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
			w.WriteAttributeString("status", status);
		}

		// The uid is skipped when LoadFromXml stored an unparsable uid in xtraProperty; the loop
		// below then writes that raw text as "uid", so the attribute never appears twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}

		if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) {
			foreach(string key in xtraProperty.Keys) {
				// Keys are turned back to a lower first letter, undoing the FirstCharUpper applied
				// when they were loaded.
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}

		// Children are written inside this element, with the same option, before it is closed.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement is read before moving to the attributes because it reports false on an
		// attribute node; a self-closing element would otherwise enter the child loop and take the
		// nodes that follow as children.
		bool isEmptyType = r.IsEmptyElement;

		// The handle is set first so that the same handle can be passed to every child loaded
		// below.
		SetHandle(Acihandle);

		// Attributes go straight into the fields and bypass setter validation and dirty bits, so
		// loaded values, even ones a setter would reject, do not count as changes.
		while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "configIssues":
                    this.configIssues = r.Value;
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
                case "ownerKey":
                    this.ownerKey = r.Value;
                    break;
                case "ownerTag":
                    this.ownerTag = r.Value;
                    break;
                case "prio":
                    this.prio = r.Value;
                    break;
                case "reevaluateAll":
                    this.reevaluateAll = r.Value;
                    break;
                case "rn":
                    // Attributes are handled in document order, so an empty rn is derived from dn
                    // only if the dn attribute came earlier in the element; otherwise the empty
                    // value is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "scope":
                    this.scope = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "uid":
                    // ToUInt16 throws on non-numeric text or on values above 65535 such as
                    // "70000"; the catch below keeps the text instead.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
                    // An unknown attribute is kept with an upper first letter, so "annotation"
                    // becomes key "Annotation"; Add throws if the key already exists, and the
                    // catch then overwrites it.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                // The indexer replaces an existing entry instead of throwing, so a failed parse or
                // a repeated key never stops the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
		if (isEmptyType) {
			return;
		}

		// The loop stops at the first end tag, so each child's LoadFromXml must leave the reader
		// past its own end tag; text and whitespace nodes are skipped, and each element is added
		// to child before it loads, with the same handle.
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

	public override string MakeRn() {
		// A null name formats as empty, giving "oobbrc-"; with name "web" the result is
		// "oobbrc-web", matching the "oobbrc-{name}" pattern in Meta.
		return string.Format("oobbrc-{0}",name);
	}

	public string MakePDn() {
		return string.Format("None");
	}

	private string childAction;
	private string configIssues;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private string prio;
	private string reevaluateAll;
	private string scope;
	private ushort uid;
	/// <summary>
	/// Each writable field owns one bit of dirtyMask0, from bit 4 (16) for descr to bit 9 (512) for
	/// scope.
	/// </summary>
	private const uint FLD_MASK0_DESCR = (uint)1 << 4;
	private const uint FLD_MASK0_NAME = (uint)1 << 5;
	private const uint FLD_MASK0_OWNERKEY = (uint)1 << 6;
	private const uint FLD_MASK0_OWNERTAG = (uint)1 << 7;
	private const uint FLD_MASK0_PRIO = (uint)1 << 8;
	private const uint FLD_MASK0_SCOPE = (uint)1 << 9;
	private const uint FLD_MASK0 = (uint)1023;
	public static string[] AccessPrivilege = { "admin", "tenant-security" };
	/// <summary>
	/// The pattern allows up to five listed values, each followed by a comma, then one optional
	/// last value, so "filter-not-present,taboo-has-no-filter" matches.
	/// </summary>
	public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service),){0,5}(defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Name is the only property here marked Naming; MakeRn and the rn pattern in Meta are built
	/// from it.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ReevaluateAllMeta = new AciPropertyMeta("ReevaluateAll", "reevaluateAll", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"application-profile", "context", "defaultValue", "global", "tenant"}, new string[] {"0-4294967295"});
	/// <summary>
	/// Up to three of created, modified or deleted, separated by commas, such as
	/// "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The rn pattern "oobbrc-{name}" agrees with MakeRn; the string array lists the class names
	/// allowed as children, and the property list holds every Meta field above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VzOOBBrCP", "vzOOBBrCP", "oobbrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VzDirAssDef", "VzGraphCont", "VzRtIf", "VzRtOoBCons", "VzRtOoBProv", "VzSubj", "VzTrigCollectionCont"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrioMeta, ReevaluateAllMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta});
}

}
