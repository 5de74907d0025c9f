/*
 * Represents one named diagnostics policy object as a managed object that can be loaded from XML
 * and written back to XML. Static metadata records each property's access type, pattern and
 * allowed values, and the class metadata links the relative name to the name property. Writable
 * properties are checked against regex attributes, and each change sets a bit in a dirty mask
 * shared with the base class. WriteXml uses that mask to emit all attributes, only the writable
 * ones, or only the changed ones. LoadFromXml fills the fields straight from attributes, without
 * validation or dirty marking, and then loads child elements recursively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class EqptdiagpLeTsHlLc : ManagedObject {

		/// <summary>
		/// Holds the same privilege names that are passed to the class metadata below, so the two
		/// lists must be edited together.
		/// </summary>
		public static string[] AccessPrivilege = { "admin","fabric-connectivity-mgmt","fabric-equipment","fabric-protocol-ops","ops",}
		;
		/// <summary>
		/// The bitmask-style patterns accept up to four comma-separated tokens, for example
		/// "none,asic", and also accept an empty string because every part is optional.
		/// </summary>
		public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend",}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Besides the duration pattern, the metadata lists named schedules separately; the Freq
		/// attribute below folds both into one alternation.
		/// </summary>
		public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot",}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",}, new string[] { "0-4294967295" });
		/// <summary>
		/// Name is the only property with Naming access, because the relative name
		/// "leHlLcDiags-{name}" is built from it.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the class name, the XML element name and the relative-name template to the full
		/// property list, which is in the same alphabetical order WriteXml uses for attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsHlLc", "eqptdiagpLeTsHlLc", "leHlLcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate",}, new string[] { "admin","fabric-connectivity-mgmt","fabric-equipment","fabric-protocol-ops","ops",},  new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

		private string actnFailBm;
		private string adminSt;
		/// <summary>
		/// Has no metadata entry and no setter, so it is set only by LoadFromXml and written only
		/// under WriteXmlOption.All.
		/// </summary>
		private string childAction;
		private string descr;
		private string diagsBm;
		private string freq;
		private string fullBm;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		/// <summary>
		/// Bits 0x1 to 0x8 belong to the base class (dn, rn, status, extra properties, as WriteXml
		/// tests them); this class's masks start at 0x10.
		/// </summary>
		private const UInt32 FLD_MASK0_ADMINST = 0x10u;
		private const UInt32 FLD_MASK0_DESCR = 0x20u;
		private const UInt32 FLD_MASK0_DIAGSBM = 0x40u;
		private const UInt32 FLD_MASK0_FREQ = 0x80u;
		private const UInt32 FLD_MASK0_FULLBM = 0x100u;
		private const UInt32 FLD_MASK0_NAME = 0x200u;
		private const UInt32 FLD_MASK0_OWNERKEY = 0x400u;
		private const UInt32 FLD_MASK0_OWNERTAG = 0x800u;
		/// <summary>
		/// Covers bits 0 through 11, that is the four base bits plus the eight masks above, so
		/// MarkDirty flags every attribute WriteXml can emit in Dirty mode.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfffu;

		public EqptdiagpLeTsHlLc() {
		}

		/// <summary>
		/// Sets the parent link first and then registers this object with the parent, so the new
		/// object is already attached when the constructor returns.
		/// </summary>
		public EqptdiagpLeTsHlLc(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public string ActnFailBm {
			get {
				return actnFailBm;
			}

		}

		[RegularExpression("^(defaultValue|start|stop|suspend)$")]
		public string AdminSt {
			get {
				return adminSt;
			}

			// Validator.ValidateProperty throws on a mismatch before the mask and the field
			// change, so a rejected value leaves the object untouched. A null or empty value
			// passes the RegularExpression check.
			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "AdminSt";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_ADMINST;
				adminSt = value;
			}
		}


		protected internal string ChildAction {
			get {
				return childAction;
			}

		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "Descr";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		[RegularExpression("^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
		public string DiagsBm {
			get {
				return diagsBm;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "DiagsBm";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_DIAGSBM;
				diagsBm = value;
			}
		}

		/// <summary>
		/// A duration of days, then hours, minutes and seconds, for example "1:02:30:00." gives 1
		/// day, 2 hours, 30 minutes. The dot is required and may be followed by three digits.
		/// </summary>
		[RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
		public string Freq {
			get {
				return freq;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "Freq";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_FREQ;
				freq = value;
			}
		}

		[RegularExpression("^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
		public string FullBm {
			get {
				return fullBm;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "FullBm";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_FULLBM;
				fullBm = value;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}

		}

		public string ModTs {
			get {
				return modTs;
			}

		}

		/// <summary>
		/// The anchored pattern accepts 1 to 64 letters, digits, '-', '.', ':' or '_'; for example
		/// "lc-1" passes and "lc 1" fails on the space.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return name;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "Name";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return ownerKey;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "OwnerKey";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return ownerTag;
			}

			set {
				ValidationContext vcontext = new ValidationContext(this, null, null);
				vcontext.MemberName = "OwnerTag";
				Validator.ValidateProperty(value, vcontext);
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}


		public ushort Uid {
			get {
				return uid;
			}

		}


		/// <summary>
		/// Appends without a duplicate check, and unlike the constructor it does not set the
		/// child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptdiagpLeTsHlLc", option);
		}

		/// <summary>
		/// WriteXmlOption.All emits every attribute, including read-only ones. WriteXmlOption.Dirty
		/// emits only attributes whose dirty bit is set. Any other option emits the writable
		/// attributes together with dn, rn, status and extra properties.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element
			// or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return; // Do not write if there are no properties
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("actnFailBm", actnFailBm);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST)!=0) {
				w.WriteAttributeString("adminSt", adminSt);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!=0) {
				w.WriteAttributeString("descr", descr);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM)!=0) {
				w.WriteAttributeString("diagsBm", diagsBm);
			}

			// Bit 1u is the base-class flag for dn; this class defines no constant for it.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u)!=0) {
				w.WriteAttributeString("dn", dn);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ)!=0) {
				w.WriteAttributeString("freq", freq);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM)!=0) {
				w.WriteAttributeString("fullBm", fullBm);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!=0) {
				w.WriteAttributeString("name", name);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY)!=0) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG)!=0) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u)!=0) {
				// When rn is empty but dn is known, rn is taken from dn by removing everything up
				// to the last '/' that is not inside square brackets. The balancing group d counts
				// open brackets, and the conditional fails while any remain. For example
				// "uni/a/b-x[p/q]" gives "b-x[p/q]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u)!=0) {
				w.WriteAttributeString("status", status);
			}

			// A uid that failed to parse during loading is kept in xtraProperty as "Uid", and the
			// loop below writes it back as "uid", so this check stops the attribute from being
			// written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u)!=0) {
				// Keys are stored with an upper-case first letter and written with a lower-case
				// one, which restores the original attribute name when that name began in lower
				// case. Each value is cast to string.
				foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
			}

			// Children are written inside this element after all attributes, because XmlWriter
			// cannot add attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because after MoveToNextAttribute the reader sits on
			// an attribute and IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Values go straight into the fields without the property setters, so no pattern check
			// runs and no dirty bit is set.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "actnFailBm":
						actnFailBm = r.Value;
						break;

					case "adminSt":
						adminSt = r.Value;
						break;

					case "childAction":
						childAction = r.Value;
						break;

					case "descr":
						descr = r.Value;
						break;

					case "diagsBm":
						diagsBm = r.Value;
						break;

					case "dn":
						dn = r.Value;
						break;

					case "freq":
						freq = r.Value;
						break;

					case "fullBm":
						fullBm = r.Value;
						break;

					case "lcOwn":
						lcOwn = r.Value;
						break;

					case "modTs":
						modTs = r.Value;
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
						// rn can be derived from dn only if the dn attribute came earlier in the
						// element; otherwise dn is still unset here and the empty value is kept.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

					case "status":
						status = r.Value;
						break;

					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;

					default:
						// Dictionary Add throws when the key already exists; the catch below then
						// overwrites the entry, so the last value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// Any value that fails to parse, such as a uid outside 0 to 65535 or not a
					// number, is kept as an extra property under the capitalised name instead of
					// stopping the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children or end tag, so the reader must not advance
			// past it.
			if (empty) return; // Done with this component

			// Each child element is created from its element name and loads its own subtree,
			// including its end tag, so the first EndElement met here is this element's own end.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = null;
				ch = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its load
				// throws.
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example name "lc1" gives "leHlLcDiags-lc1"; a null name gives "leHlLcDiags-".
			return string.Format("leHlLcDiags-{0}", name);
		}

		public string MakePDn() {
			// Always returns the literal text "None", not a parent path.
			return string.Format("None");
		}


	}

}
