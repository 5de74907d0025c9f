/*
 * Models one SPAN label object in the ACI object tree as a property bag that round-trips through
 * XML. LoadFromXml fills the fields straight from an element's attributes and recursively builds
 * child objects through ClassFactory. The setters of the five writable properties validate the
 * value against their regex and then set one bit each in dirtyMask0. WriteXml reads that mask
 * back: with WriteXmlOption.Dirty it emits only attributes whose bits are set, and it emits
 * read-only attributes only with WriteXmlOption.All. The static meta fields describe the same
 * properties, naming pattern and child classes for code that inspects the class without an
 * instance.
 */
namespace Calranex.Aci {
	
	
	/// <summary>
	/// SpanSpanLbl meta information.
	/// </summary>
	public class SpanSpanLbl : ManagedObject {
		
		/// <summary>
		/// Fields without setters (childAction, lcOwn, modTs, monPolDn, uid) are assigned only in
		/// LoadFromXml, so on a newly constructed object they stay null or zero until a load.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string tag;
		private ushort uid;
		/// <summary>
		/// Each writable property owns one bit above the four low bits 0x1, 0x2, 0x4 and 0x8, which
		/// WriteXml uses for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		private const uint FLD_MASK0_TAG = 0x100;
		/// <summary>
		/// 0x1ff is the union of all nine bits: the four low ones plus 0x10 through 0x100.
		/// </summary>
		private const uint FLD_MASK0 = 0x1ff;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		
		public SpanSpanLbl() {
		}
		
		/// <summary>
		/// pMo must not be null, since AddManagedObject is called on it right after this object
		/// records it as its parent.
		/// </summary>
		public SpanSpanLbl(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		
		/// <summary>
		/// Used internally by ACI.
		/// </summary>
		
		public override void MarkDirty() {
			// Assigns the full mask rather than ORing it in, so after this call a Dirty write
			// emits every attribute that WriteXml ties to a bit, including dn, rn, status and the
			// extra properties.
			dirtyMask0 = FLD_MASK0;
		}
		
		///<summary>
		///childAction value for Mo
		///</summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		
		/// <summary>
		/// Description.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return this.descr;
			}
			set {
				// ValidateProperty throws a ValidationException when the value fails the
				// RegularExpression attribute above. The throw happens before the mask bit and the
				// field are touched, so a rejected value leaves the object unchanged; for example
				// "a<b" is rejected because '<' is not in the character class.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value
					, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
			dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
			this.descr = value; }
		}
		
		/// <summary>
		/// Control Ownership
		/// </summary>
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		
		/// <summary>
		/// Last Modification Timestamp
		/// </summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		
		/// <summary>
		/// SPAN Destination Group
		/// </summary>
		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}
		
		/// <summary>
		/// Name of label
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return this.name;
			}
			// Name is the naming property: MakeRn builds "spanlbl-" plus this value, so changing
			// it changes the object's relative name. Allowed characters are letters, digits, '-',
			// '.', ':' and '_', from 1 to 64 of them.
			set {
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value
					, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
			this.name = value; }
		}
		
		/// <summary>
		/// Key of Owner TAG which can be used for tagging owner like logical model dn etc.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return this.ownerKey;
			}
			// Uses the same validate-then-mark order as Descr; OwnerKey allows up to 128
			// characters, while OwnerTag below allows 64.
			set {
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value
					, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
			dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERKEY;
			this.ownerKey = value; }
		}
		
		/// <summary>
		/// Tag identifying owner like logical model dn etc.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return this.ownerTag;
			}
			set {
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value
					, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
			dirtyMask0 = dirtyMask0 | FLD_MASK0_OWNERTAG;
			this.ownerTag = value; }
		}
		
		/// <summary>
		/// Tag
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-a" +
				"lmond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|c" +
				"ornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gr" +
				"ay|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|" +
				"dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquo" +
				"ise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-w" +
				"hite|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green" +
				"-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush" +
				"|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yell" +
				"ow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blu" +
				"e|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|" +
				"maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-gree" +
				"n|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midn" +
				"ight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive" +
				"-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-vio" +
				"let-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|r" +
				"oyal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-b" +
				"lue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|t" +
				"urquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
		public string Tag {
			get {
				return this.tag;
			}
			// Validation passes only one of the listed colour names, whole and in lower case, such
			// as "dark-red"; "Dark-Red" or "red-dark" throw.
			set {
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value
					, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Tag" });
			dirtyMask0 = dirtyMask0 | FLD_MASK0_TAG;
			this.tag = value; }
		}
		
		/// <summary>
		/// Unique Group ID
		/// </summary>
		public ushort Uid {
			get {
				return this.uid;
			}
		}
		
		/// <summary>
		/// Adds a child ManagedObject to this mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// Appends directly to the child list without setting the child's parent, unlike the
			// constructor that takes a parent, and marks nothing dirty.
			child.Add(mo);
		}
		
		/// <summary>
		/// Writes properties, non-containment children and XtraProperties as xml attribute/value pairs.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			// Uses "spanSpanLbl" as the element name, matching the XML name given in Meta.
			WriteXml(w, "spanSpanLbl", option);
		}
		
		/// <summary>
		/// Writes properties, non-containment children and XtraProperties as xml attribute/value pairs.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode, an object whose IsDirty reports false emits nothing at all, neither
			// its element nor its children.
			if ((option == WriteXmlOption.Dirty) && !(IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs, monPolDn and uid are written only for WriteXmlOption.All;
			// any other option omits them whatever the mask holds.
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			// For any option other than Dirty this condition is true regardless of the mask, so
			// the bit filters output only in Dirty mode. For example, after only Descr is set on a
			// fresh object, a Dirty write emits descr and skips name, ownerKey, ownerTag and tag.
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))) {
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
				w.WriteAttributeString("name", this.name);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))) {
				// When rn is unset but dn is known, the last path segment of dn is written
				// instead, so "uni/tn-a/spanlbl-x" yields "spanlbl-x".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))) {
				w.WriteAttributeString("status", this.status);
			}
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TAG) != 0))) {
				w.WriteAttributeString("tag", this.tag);
			}
			// When a uid attribute could not be parsed on load, its text sits in xtraProperty as
			// "Uid". This check keeps uid from being written twice, because the loop below lowers
			// "Uid" back to "uid".
			if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}
			// All extra properties are written together under the single 0x8 bit, each key with
			// its first character lowered, so a stored "Foo" comes back as attribute "foo".
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))) {
				foreach (var property in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
				}
			}
			// Children are written after all attributes and inside this element, since no
			// attribute may follow a child element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Assigns each property from attribute/value refering to the Aci object model property name.
		/// </summary>
		/// <param name="r">XmlReader to read from.</param>
		/// <param name="Acihandle">session handle for the APIC connection.</param>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute, because once the reader sits on an attribute,
			// IsEmptyElement no longer reports on the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Values are stored as read, without running the property validators and without
			// touching dirtyMask0, so a freshly loaded object is not made dirty by its own
			// attributes.
			while (r.MoveToNextAttribute()){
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
					 	case "ownerKey":
					 		this.ownerKey = r.Value;
					 		break;
					 	case "ownerTag":
					 		this.ownerTag = r.Value;
					 		break;
					 	case "rn":
					 		// The fallback can use dn only if the dn attribute came earlier in the
					 		// element; if an empty rn comes first, it stays empty. Slashes inside
					 		// square brackets are not treated as separators, so dn
					 		// "uni/tn-a/spanlbl-[p/q]" gives "spanlbl-[p/q]".
					 		this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					 		break;
					 	case "status":
					 		this.status = r.Value;
					 		break;
					 	case "tag":
					 		this.tag = r.Value;
					 		break;
					 	case "uid":
					 		// XmlConvert.ToUInt16 throws for text such as "70000" or "abc", which
					 		// sends the value to the catch below.
					 		this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					 		break;
						default:
							// Any attribute name not listed is kept with its first character
							// raised, so "foo" is stored as "Foo". If Add throws, for instance on
							// a key already present, the catch stores the value by indexer
							// instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (System.Exception) {
					// Any value a known case cannot take, such as a uid outside 0 to 65535 or not
					// numeric, lands in xtraProperty under its capitalised name instead of failing
					// the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, and reading further would consume the nodes
			// that follow it in the parent.
			if (empty) return;
			// Reads child nodes until this element's own end tag. Each child's LoadFromXml
			// consumes up to its own end tag, so the EndElement met here belongs to this element.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				// Ignore whitespace and comments
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name selects the class to create, and the child is added before it
				// loads, so it stays in the list even if its load throws partway through.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Retrive Rn for the Mo from the property mask.
		/// </summary>
		public override string MakeRn() {
			// Built from the current name only: name "x" gives "spanlbl-x", and a null name gives
			// "spanlbl-". This agrees with the naming pattern "spanlbl-{name}" in Meta.
			return string.Format("spanlbl-{0}", this.name);
		}
		
		/// <summary>
		///Used to retrieve parent classes distinguished name for the mo. Uses property values in constructing parent distinguished name.
		/// </summary>
		public string MakePDn() {
			// Returns the fixed text "None" whatever the property values are.
			return string.Format("None");
		}
		
		/// <summary>
		/// A collection of Calranex DevNet ACI privileges required to read this class. If more than one privilege has been listed then access to any one of the listed privileges is enough to init.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "tenant-protocol-l2"};
		
		/// <summary>
		/// Property specifier for Descr.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for LcOwn.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for ModTs.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for MonPolDn.
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for OwnerKey.
		/// </summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for OwnerTag.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Rn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Status.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Tag.
		/// </summary>
		public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Property specifier for Uid.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class and XML names to the naming pattern "spanlbl-{name}", the five child
		/// class names, the same two privileges as AccessPrivilege, and the twelve property
		/// specifiers, listed alphabetically.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanSpanLbl", "spanSpanLbl", "spanlbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "HealthInst", "SpanSpanProv", "SpanVSpanProv"}, new string[]{"admin", "tenant-protocol-l2"}, new Calranex.Aci.AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta});
	}
}
