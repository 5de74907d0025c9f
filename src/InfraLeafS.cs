/*
 * Holds one infraLeafS object as a ManagedObject whose properties go to and from XML. LoadFromXml
 * copies a reader's attributes into the private fields and builds child objects recursively
 * through ClassFactory. The two WriteXml overloads write those attributes back, either all of them
 * or only the ones flagged in dirtyMask0. Each public setter checks its RegularExpression
 * attribute and then sets a bit in dirtyMask0, so a Dirty write sends only edited values, while
 * MarkDirty sets every bit at once. The static meta fields describe the same properties and the
 * naming template that MakeRn follows.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class InfraLeafS : ManagedObject {

	public static string[] AccessPrivilege = new string[] {
		"access-connectivity-l1",
		"access-equipment",
		"admin"
	};

	/// <summary>
	/// Only LoadFromXml sets the fields that have no setter (childAction, lcOwn, modTs, monPolDn,
	/// uid), and WriteXml writes them only under WriteXmlOption.All.
	/// </summary>
	private string childAction;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private string type;
	private UInt16 uid;


        public InfraLeafS() {}

        /// <summary>
        /// Sets the parent link on this object first, then asks pMo to register it as a child; a
        /// null pMo throws at pMo.AddManagedObject.
        /// </summary>
        public InfraLeafS(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 0x1ff covers the four low bits 0x1, 0x2, 0x4 and 0x8, which WriteXml tests for dn, rn,
        /// status and the extra attributes, plus the five field bits from 0x10 to 0x100, so a later
        /// Dirty write emits every writable attribute.
        /// </summary>
        public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
        }

	protected internal string ChildAction { get { return childAction; } }

	/// <summary>
	/// Validator.ValidateProperty throws ValidationException on a mismatch before descr or
	/// dirtyMask0 change; RegularExpressionAttribute lets null and empty strings through, so the
	/// check rejects only non-empty text outside the pattern.
	/// </summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string Descr { get { return descr;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"}); { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } } }

	public string LcOwn { get { return lcOwn; } }

	public string ModTs { get { return modTs; } }

	public string MonPolDn { get { return monPolDn; } }

	/// <summary>
	/// Name is the first part of MakeRn's result, so changing it changes that result; it takes 1 to
	/// 64 letters, digits, '-', '.', ':' or '_'.
	/// </summary>
	[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
	public string Name { get { return name;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"}); { dirtyMask0 |= FLD_MASK0_NAME; name = value; } } }

	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey { get { return ownerKey;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"}); { dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; } } }

	/// <summary>
	/// Uses the same character set as OwnerKey but is capped at 64 characters, and success sets bit
	/// 0x80.
	/// </summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag { get { return ownerTag;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"}); { dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; } } }

	/// <summary>
	/// Only the exact, case-sensitive values "ALL" and "range" pass; with name "a" and type
	/// "range", MakeRn yields "leaves-a-typ-range".
	/// </summary>
	[RegularExpression("^(ALL|range)$")]
	public string Type { get { return type;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Type"}); { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } } }

	public UInt16 Uid { get { return uid; } }

	/// <summary>
	/// Adds mo to the inherited child collection without setting mo's parent link, which the
	/// ManagedObject constructor does set.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "infraLeafS", option);
	}


	/// <summary>
	/// Read-only attributes are written only under All, and writable ones are written under any
	/// option except Dirty, or under Dirty when their bit is set. For example, after Descr = "x" on
	/// an object whose mask was 0, a Dirty write that gets past IsDirty emits descr alone among
	/// this object's attributes.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		if (option==WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
		// When rn is empty but dn is set, rn is taken from dn: the balancing group d counts '['
		// against ']', so the regex strips everything up to the last '/' outside brackets.
		// "uni/infra/leaves-a-typ-range" gives "leaves-a-typ-range", and "a/b/[x/y]" gives
		// "[x/y]". The status write on this line is gated by bit 0x4.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) w.WriteAttributeString("type", type);
		// Skipped when xtraProperty already holds "Uid", which LoadFromXml's catch branch can
		// leave for an unparsable value; the loop below then writes that text, so uid appears
		// once.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
			foreach (string key in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}


	/// <summary>
	/// The meta patterns repeat the setters' patterns without the ^ and $ anchors.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ALL", "range",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{ "0-4294967295" });

	/// <summary>
	/// The template "leaves-{name}-typ-{type}" names the two Naming properties that MakeRn formats.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraLeafS", "infraLeafS", "leaves-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
		"FaultCounts",
		"FaultDelegate",
		"HealthInst",
		"InfraNodeBlk",
		"InfraRsAccNodePGrp",
		"InfraSelectorIssues",
}, new string[] {
		"access-connectivity-l1",
		"access-equipment",
		"admin",
},
new AciPropertyMeta[] {
	DescrMeta,
	DnMeta,
	LcOwnMeta,
	ModTsMeta,
	MonPolDnMeta,
	NameMeta,
	OwnerKeyMeta,
	OwnerTagMeta,
	RnMeta,
	StatusMeta,
	TypeMeta,
	UidMeta,
});
/// <summary>
/// Bits 0x10 to 0x100 track the five validated setters, and FLD_MASK0 joins them with the four low
/// bits that WriteXml reads.
/// </summary>
const UInt32 FLD_MASK0_DESCR = 0x10;
const UInt32 FLD_MASK0_NAME = 0x20;
const UInt32 FLD_MASK0_OWNERKEY = 0x40;
const UInt32 FLD_MASK0_OWNERTAG = 0x80;
const UInt32 FLD_MASK0_TYPE = 0x100;
const UInt32 FLD_MASK0 = 0x1ff;

/// <summary>
/// String.Format turns null into empty text, so name "leaf1" with a null type gives
/// "leaves-leaf1-typ-".
/// </summary>
public override string MakeRn() 
{
	return String.Format("leaves-{0}-typ-{1}",name,type);
}

/// <summary>
/// Returns the fixed text "None" and reads no field.
/// </summary>
public string MakePDn() 
{
	return String.Format("None");
}

/// <summary>
/// Assigns fields directly, without the setters' validation, and leaves dirtyMask0 untouched.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Read before moving to the attributes, because XmlReader reports IsEmptyElement as false once
	// it sits on an attribute.
	bool IsEmpty=r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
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
				case "ownerKey":
					ownerKey = r.Value;
					break;
				case "ownerTag":
					ownerTag = r.Value;
					break;
				case "rn":
					// The dn fallback sees only a dn read earlier in this loop, so an empty rn
					// listed before dn stays empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "type":
					type = r.Value;
					break;
				case "uid":
					// A value above 65535, such as "70000", or non-numeric text throws here, so
					// the text ends up in xtraProperty and uid keeps its previous value.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					// Add throws on a key that is already present, and the catch then overwrites
					// the entry.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
		} catch(Exception) {
			// Stores the raw text for any failure in the switch, so one bad attribute does not
			// stop the loop.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	if (IsEmpty) return;
	// Relies on each child's LoadFromXml consuming its own subtree, so that the first EndElement
	// seen here is this element's own; text and other non-element nodes are skipped.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
		dynamic obj = ClassFactory.CreateObject(r.Name);
		// Converting the dynamic result to AciBase throws at run time if the created object is not
		// an AciBase, and nothing here catches it.
		AciBase mo = obj;
		child.Add(mo);
		mo.LoadFromXml(r,Acihandle);
	}
}
}
}
