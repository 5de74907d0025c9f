/*
 * Models a device script backup entry that round-trips through XML and is named by its vendor,
 * model, version and timestamp joined into its rn. Setters for the string properties check input
 * against their attributes and then set bits 4 to 10 of the inherited dirtyMask0. WriteXml
 * consults these bits when only changed attributes are requested. LoadFromXml fills fields
 * straight from attributes without validation, keeps unknown or unparsable values in xtraProperty,
 * and builds nested children through ClassFactory. The static meta objects describe each property
 * and the class, whose child class list is empty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// Device script backup
	/// </summary>
	public class VnsDebugLog : ManagedObject {
		/// <summary>
		/// These read-only values are only set by LoadFromXml and only written back when all
		/// attributes are requested.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string model;
		private string name;
		private string preserve;
		private string timestamp;
		/// <summary>
		/// Stored as a number and converted with XmlConvert in both directions, unlike timestamp,
		/// which stays text.
		/// </summary>
		private long timestampInt;
		private ushort uid;
		private string vendor;
		private string version;
		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 belong to dn, rn, status and the extra properties, so this
		/// class's seven field bits run from 4 through 10.
		/// </summary>
		private const uint FLD_MASK0_MODEL = 1u << 4;
		private const uint FLD_MASK0_NAME = 1u << 5;
		private const uint FLD_MASK0_PRESERVE = 1u << 6;
		private const uint FLD_MASK0_TIMESTAMP = 1u << 7;
		private const uint FLD_MASK0_TIMESTAMPINT = 1u << 8;
		private const uint FLD_MASK0_VENDOR = 1u << 9;
		private const uint FLD_MASK0_VERSION = 1u << 10;
		/// <summary>
		/// 0x7FF covers bits 0 through 10, the same value MarkDirty stores.
		/// </summary>
		private new const uint FLD_MASK0 = (uint)0x7FF;

		/// <summary>
		/// Access Privilege
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "nw-svc-device" 
		};

		/// <summary>
		/// catObject classes: Dn - (core.Dn; )
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Owner - (core.Api; ) 
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Modify - (core.Ts; ) 
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: NameAnN - (core.NameAnN; )
		/// access: read-write ; category: naming ; persisted: true; create only: true ; modify only: false
		/// </summary>
		[StringLength(512, MinimumLength = 1)]
		public string Model {
			get {
				return model;
			}
			set {
				// StringLength with MinimumLength 1 throws for an empty string or for more than
				// 512 characters, before the mask and the field change; null passes this check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Model"});
				dirtyMask0 |= (uint)1 << 4;
				model = value;
			}
		}
		/// <summary>
		/// Model has Naming access and is one of the four parts MakeRn joins, so changing it
		/// changes the rn this object produces.
		/// </summary>
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: NameAAt - (core.NameAAt; ) 
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// Accepts up to 16 letters, digits, "-", ".", ":" or "_": "backup_01" passes,
				// while a value containing a space throws and nothing is stored.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
				dirtyMask0 |= (uint)1 << 5;
				name = value;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Fr - (core.Fr; ) , RtR - (core.RtR; ) , DnPart - (core.DnPart; ) , Bit - (core.Bit; ) , Opt - (core.Opt; ) 
		/// </summary>
		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string Preserve {
			get {
				return preserve;
			}
			set {
				// Only the five words listed in PreserveMeta pass, and the match is
				// case-sensitive: "yes" is accepted, "Yes" throws.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Preserve"});
				dirtyMask0 |= (uint)1 << 6;
				preserve = value;
			}
		}
		public static readonly AciPropertyMeta PreserveMeta = new AciPropertyMeta("Preserve", "preserve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Name - (core.Name; )
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Mod - (core.Ev; ) , SupportsMarking - (core.SupportsMarking; ) 
		/// access: read-write ; category: user ; persisted: true; create only: false ; modify only: false
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: DescrAN - (core.DescrAN; )
		/// access: read-write ; category: naming ; persisted: true; create only: true ; modify only: false
		/// </summary>
		[StringLength(512, MinimumLength = 1)]
		public string Timestamp {
			get {
				return timestamp;
			}
			set {
				// Same rule of 1 to 512 characters as Model; timestamp is the last of the four
				// parts in the rn.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Timestamp"});
				dirtyMask0 |= (uint)1 << 7;
				timestamp = value;
			}
		}
		public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: InstrId - (nmm.InstrId; )
		/// </summary>
		public long TimestampInt {
			get {
				return timestampInt;
			}
			set {
				// No validation runs here, so any long value is stored and marked with bit 8.
				dirtyMask0 |= (uint)1 << 8;
				timestampInt = value;
			}
		}
		/// <summary>
		/// Described as CreateOnly, whereas timestamp above is a Naming property.
		/// </summary>
		public static readonly AciPropertyMeta TimestampIntMeta = new AciPropertyMeta("TimestampInt", "timestampInt", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: Id - (core.Id; )
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: DescrAN - (core.DescrAN; )
		/// access: read-write ; category: naming ; persisted: true; create only: true ; modify only: false
		/// </summary>
		[StringLength(512, MinimumLength = 1)]
		public string Vendor {
			get {
				return vendor;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Vendor"});
				// Vendor is the first part of the rn, and an empty or overlong value throws before
				// bit 9 is set.
				dirtyMask0 |= (uint)1 << 9;
				vendor = value;
			}
		}
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"}) ;

		/// <summary>
		/// catObject classes: DescrAN - (core.DescrAN; )
		/// access: read-write ; category: naming ; persisted: true; create only: true ; modify only: false
		/// </summary>
		[StringLength(512, MinimumLength = 1)]
		public string Version {
			get {
				return version;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Version"});
				// Version is the third part of the rn and follows the same length rule, marking
				// bit 10 only after the check passes.
				dirtyMask0 |= (uint)1 << 10;
				version = value;
			}
		}
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"}) ;

		public VnsDebugLog() {
		}

		/// <summary>
		/// The parent link is set, and this object is registered as the parent's child, before
		/// anything else happens.
		/// </summary>
		public VnsDebugLog(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// Sets all eleven bits, so a following Dirty write emits every tracked attribute,
			// including dn, rn, status and the extra properties.
			dirtyMask0 = (uint)0x7FF;
		}

		/// <summary>
		/// Called from managed object.
		/// </summary>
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

		public ushort Uid {
			get {
				return this.uid;
			}
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class's own element name; the overload below lets a caller supply another.
			WriteXml(w, "vnsDebugLog", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only changes are requested and IsDirty reports none, nothing is written, not
			// even the start element or the children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes go out only for All; any option other than Dirty still writes
			// the naming and writable ones.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			// In a Dirty write each attribute needs its own bit. After only Vendor and Version are
			// set, bits 9 and 10 are on, so vendor and version are the only field attributes
			// written.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0) {
				w.WriteAttributeString("model", this.model);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PRESERVE) != 0) {
				w.WriteAttributeString("preserve", this.preserve);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
				// With no stored rn, the regex removes everything up to the last slash outside
				// square brackets, tracking depth with a balancing group; dn
				// "a/b/debuglog-v-m-1.0-t1" gives "debuglog-v-m-1.0-t1".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) &&  !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TIMESTAMP) != 0) {
				w.WriteAttributeString("timestamp", this.timestamp);
			}
			// Skipped when xtraProperty holds "TimestampInt", which the catch in LoadFromXml
			// creates when the value cannot be parsed as a long; the raw text then goes out
			// through the extra-property loop, so it is not written twice.
			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TIMESTAMPINT) != 0) && !xtraProperty.ContainsKey("TimestampInt")) {
				w.WriteAttributeString("timestampInt", XmlConvert.ToString(this.timestampInt));
			}
			// The same guard applies to uid, which is written only for All and only when no
			// unparsed "Uid" text is kept.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0) {
				w.WriteAttributeString("vendor", this.vendor);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VERSION) != 0) {
				w.WriteAttributeString("version", this.version);
			}
			// Extra properties are all written together, in any non-Dirty write or when bit 3 is
			// set; there is no bit for each key.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach(string k in xtraProperty.Keys){
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
			// Children are written after all attributes, so they nest inside this element before
			// it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because on an attribute node IsEmptyElement
			// no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception from a case, such as a timestampInt that is not a valid long or a
				// uid above 65535, falls to the catch, which stores the raw value by its key.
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

						case "model":
							this.model = r.Value;
							break;

						case "name":
							this.name = r.Value;
							break;

						case "preserve":
							this.preserve = r.Value;
							break;

						case "rn":
							// Same bracket-aware stripping as in WriteXml, used when the incoming
							// rn is empty and dn has already been read; if dn appears later, rn
							// keeps the empty value.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "timestamp":
							this.timestamp = r.Value;
							break;

						case "timestampInt":
							// A value outside the long range or a non-numeric value throws here
							// and is kept as text under "TimestampInt" instead.
							this.timestampInt = XmlConvert.ToInt64(r.Value);
							break;

						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;

						case "vendor":
							this.vendor = r.Value;
							break;

						case "version":
							this.version = r.Value;
							break;
						default:
							// Add throws if the key is already present, and the catch then
							// overwrites the entry, so the last duplicate value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception){
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (wasEmpty) {
				return;
			}

			while (r.Read()) {
				// Each child's LoadFromXml reads up to its own end tag, so the first end element
				// seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// The element name selects the class to create; the child is added to the list
				// before it loads its own attributes and children.
				AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// Joins the four naming values with hyphens: vendor "v", model "m", version "1.0" and
			// timestamp "t1" give "debuglog-v-m-1.0-t1", and a null part becomes empty.
			return string.Format("debuglog-{0}-{1}-{2}-{3}", this.vendor, this.model, this.version, this.timestamp);
		}

		public string MakePDn() {
			// Returns a fixed string, independent of any field.
			return string.Format("devicescriptbackups");
		}

		/// <summary>
		/// The child class list is empty, and the rn pattern names the same four properties that
		/// MakeRn joins.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsDebugLog", "vnsDebugLog", "debuglog-{vendor}-{model}-{version}-{timestamp}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "nw-svc-device" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, NameMeta, PreserveMeta, RnMeta, StatusMeta, TimestampMeta, TimestampIntMeta, UidMeta, VendorMeta, VersionMeta }) ;
    }
}
