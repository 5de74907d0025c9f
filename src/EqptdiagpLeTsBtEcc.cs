/*
 * Holds one managed object of class "eqptdiagpLeTsBtEcc", with its fields, validating setters,
 * static metadata and XML round-tripping. Each writable setter checks the value against a pattern
 * and then sets one bit in dirtyMask0. In Dirty mode, WriteXml reads those bits and writes only
 * the changed attributes; All mode also writes the read-only ones. LoadFromXml fills fields
 * straight from attributes, with no validation and no dirty bits. It keeps unknown or unparsable
 * attributes in xtraProperty and builds nested children through ClassFactory, while MakeRn builds
 * the relative name from name.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class EqptdiagpLeTsBtEcc : ManagedObject {
	/// <summary>
	/// Same privilege strings that Meta carries for this class.
	/// </summary>
	public static string[] AccessPrivilege = {"access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops"};

	/// <summary>
	/// Read-only: only LoadFromXml sets it, and only All mode writes it back.
	/// </summary>
	public string ActnFailBm {get {return actnFailBm;}}
	/// <summary>
	/// The pattern allows up to three comma-separated tokens, such as "none,peripherals", and an
	/// empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {@"0-4294967295"});
	private string actnFailBm;

	[RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
	public string AdminSt {
		get { return adminSt; }
		set { 
			// Validation runs before the dirty bit and the assignment, so a value that fails
			// throws ValidationException and leaves both the field and dirtyMask0 unchanged.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
			// Setting bit 0x10 makes a later Dirty write include adminSt, even if the value equals
			// the old one.
			dirtyMask0 |= FLD_MASK0_ADMINST;
			adminSt = value;
		}
	}
	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"start", @"stop", @"suspend"}, new string[] {@"0-4294967295"});

	private string adminSt;
	/// <summary>
	/// Each writable property owns one bit from 0x10 upward; bits 0x1 to 0x8 are used by WriteXml
	/// for dn, rn, status and the extra attributes.
	/// </summary>
	private const uint FLD_MASK0_ADMINST = 0x10;

	/// <summary>
	/// Only LoadFromXml sets it, and it is written only in All mode.
	/// </summary>
	protected internal string ChildAction {get {return childAction;}}
	private string childAction;

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get { return descr; }
		set { 
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {@"0-4294967295"});

	private string descr;
	private const uint FLD_MASK0_DESCR = 0x20;

	[RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
	public string DiagsBm {
		get { return diagsBm; }
		set { 
			// For example "none,peripherals" passes, while "none peripherals" throws because a
			// space is not allowed between tokens.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
			dirtyMask0 |= FLD_MASK0_DIAGSBM;
			diagsBm = value;
		}
	}
	public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {@"0-4294967295"});

	private string diagsBm;
	private const uint FLD_MASK0_DIAGSBM = 0x40;

	/// <summary>
	/// Dn has no field here; dn is inherited and read or written only through XML.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

	public string Freq {get {return freq;}}
	/// <summary>
	/// Read-only, so LoadFromXml is the only way it gets a value.
	/// </summary>
	public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {@"defaultValue", @"every10mins", @"every12hrs", @"every1day", @"every1hr", @"every1week", @"every2hrs", @"every30mins", @"every4hrs", @"every4weeks", @"every5mins", @"every8hrs", @"one-shot"}, new string[] {@"0-4294967295"});
	private string freq;

	[RegularExpression(@"^((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}$")]
	public string FullBm {
		get { return fullBm; }
		set { 
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
			dirtyMask0 |= FLD_MASK0_FULLBM;
			fullBm = value;
		}
	}
	public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals),){0,2}(defaultValue|none|peripherals){0,1}", new string[] {}, new string[] {@"0-4294967295"});

	private string fullBm;
	private const uint FLD_MASK0_FULLBM = 0x80;

	/// <summary>
	/// Read-only; set from XML and written back only in All mode.
	/// </summary>
	public string LcOwn {get {return lcOwn;}}
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {@"0-4294967295"});
	private string lcOwn;

	public string ModTs {get {return modTs;}}
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] {@"0-4294967295"});
	private string modTs;

	/// <summary>
	/// Name is the naming property: MakeRn builds the relative name from it, so changing it changes
	/// rn.
	/// </summary>
	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get { return name; }
		set { 
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}
	/// <summary>
	/// AccessType.Naming marks this as the property the rn pattern in Meta fills in.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {@"0-4294967295"});

	private string name;
	private const uint FLD_MASK0_NAME = 0x100;

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get { return ownerKey; }
		set { 
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
			dirtyMask0 |= FLD_MASK0_OWNERKEY;
			ownerKey = value;
		}
	}
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {@"0-4294967295"});

	private string ownerKey;
	private const uint FLD_MASK0_OWNERKEY = 0x200;

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get { return ownerTag; }
		set { 
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
			dirtyMask0 |= FLD_MASK0_OWNERTAG;
			ownerTag = value;
		}
	}
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {@"0-4294967295"});

	private string ownerTag;
	private const uint FLD_MASK0_OWNERTAG = 0x400;

	/// <summary>
	/// The sum is 0x7FF, that is, every bit used in WriteXml: 0xF for dn, rn, status and extras,
	/// 0xF0 and 0x700 for the seven setters.
	/// </summary>
	private const uint FLD_MASK0 = 0x1 + 0x2 + 0x4 + 0x8 + FLD_MASK0_ADMINST + FLD_MASK0_DESCR + FLD_MASK0_DIAGSBM + FLD_MASK0_FULLBM + FLD_MASK0_NAME + FLD_MASK0_OWNERKEY + FLD_MASK0_OWNERTAG;

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});

	/// <summary>
	/// Held as ushort, so values from 0 to 65535; anything else read from XML ends up in
	/// xtraProperty instead.
	/// </summary>
	public ushort Uid {get {return uid;}}
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
	private ushort uid;

	/// <summary>
	/// Ties the class name, the rn pattern "leBtEccDiags-{name}", the privilege list and all
	/// fifteen property metas together.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsBtEcc", "eqptdiagpLeTsBtEcc", "leBtEccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops"}, new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

	public EqptdiagpLeTsBtEcc() :
		base() {
	}

	public EqptdiagpLeTsBtEcc(ManagedObject pMo) :
		base() {
		// The parent is set first and then this object is added to the parent's collection, so the
		// parent can write it as a child.
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		// Sets all bits at once, so a Dirty write then emits every attribute that has a dirty bit.
		dirtyMask0 = FLD_MASK0;
	}

	public void AddChild(ManagedObject mo) {
		// Unlike the parent constructor, this adds the child without setting its parent.
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "eqptdiagpLeTsBtEcc", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// In Dirty mode with nothing dirty, no element is written at all, not even an empty one.
		if (option.Equals(WriteXmlOption.Dirty) && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);

		// Read-only attributes are written only in All mode, never in a Dirty update.
		if (WriteXmlOption.All.Equals(option)) {
			w.WriteAttributeString("actnFailBm", this.actnFailBm);
		}
		// Any option other than Dirty writes this attribute whatever its bit; Dirty needs the bit.
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
			w.WriteAttributeString("adminSt", this.adminSt);
		if (WriteXmlOption.All.Equals(option)) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			w.WriteAttributeString("descr", this.descr);
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
			w.WriteAttributeString("diagsBm", this.diagsBm);
		// dn has no named constant; bit 0x1 stands for it.
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & 0x1) != 0)
			w.WriteAttributeString("dn", this.dn);
		if (WriteXmlOption.All.Equals(option)) {
			w.WriteAttributeString("freq", this.freq);
		}
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
			w.WriteAttributeString("fullBm", this.fullBm);
		if (WriteXmlOption.All.Equals(option)) {
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (WriteXmlOption.All.Equals(option)) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			w.WriteAttributeString("name", this.name);
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
			w.WriteAttributeString("ownerKey", this.ownerKey);
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
			w.WriteAttributeString("ownerTag", this.ownerTag);
		// When rn is empty it is taken from dn. The match drops everything up to the last '/',
		// so "uni/x/leBtEccDiags-d1" gives "leBtEccDiags-d1".
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & 0x2) != 0)
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & 0x4) != 0)
			w.WriteAttributeString("status", this.status);
		// If uid="70000" failed to load, the catch in LoadFromXml keeps "70000" under key "Uid".
		// The numeric uid is then skipped so the extra attributes write a single uid attribute,
		// because XmlWriter rejects duplicates.
		if (WriteXmlOption.All.Equals(option) && !xtraProperty.ContainsKey("Uid")) {
			w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
		}
		if (!WriteXmlOption.Dirty.Equals(option) || (dirtyMask0 & 0x8) != 0)
			foreach (string f in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(f), xtraProperty[f]);

		// Children are written inside this element before it is closed, with the same option.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement is only meaningful on the element node, so it is captured before the
		// reader moves onto the attributes.
		bool wasEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);

		// Fields are assigned directly, bypassing the setters, so loading never validates and
		// never sets dirty bits.
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "actnFailBm":
						this.actnFailBm = r.Value;
						break;
					case "adminSt":
						this.adminSt = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "diagsBm":
						this.diagsBm = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "freq":
						this.freq = r.Value;
						break;
					case "fullBm":
						this.fullBm = r.Value;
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
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// dn is used only if its attribute came before rn, since attributes are
						// read in order. The match ignores '/' inside brackets, so "uni/a/x-[p/q]"
						// gives "x-[p/q]".
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// A non-number or a value above 65535 throws here and the catch below
						// handles it.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Add throws on a repeated key, which also sends the attribute to the
						// catch.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception) {
				// The indexer overwrites instead of throwing, so the raw text is kept under the
				// upper-cased name and is written back later.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag to read.
		if (wasEmpty) return;

		// Each child reads its own subtree up to its own end tag, so the first EndElement seen
		// here belongs to this element; text and whitespace are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			// The element name picks the class, and the child is added before it loads itself.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() {
		// For name "d1" this gives "leBtEccDiags-d1"; a null name gives "leBtEccDiags-".
		return string.Format(@"leBtEccDiags-{0}", name);
	}

	public string MakePDn() {
		// Returns the fixed text "None", whatever the object's state.
		return string.Format(@"None");
	}
}
}
