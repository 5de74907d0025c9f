/*
 * Holds one vzConsSubjLbl managed object as string attributes plus a ushort uid, and moves them
 * between XML and the object tree. LoadFromXml fills the fields straight from element attributes
 * without validation and builds child objects recursively through ClassFactory. The public setters
 * validate against their RegularExpression attributes and set a bit in the inherited dirtyMask0.
 * WriteXml reads that same mask in Dirty mode to emit only changed writable attributes, while All
 * mode also writes the read-only ones. The static metadata at the end describes every property and
 * the naming pattern that MakeRn follows.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
  
	/// <summary>
	/// VzConsSubjLbl
	/// </summary>
	public class VzConsSubjLbl : ManagedObject {

		/// <summary>
		/// childAction, lcOwn, modTs and uid have no setters, so only LoadFromXml fills them, and
		/// WriteXml emits them only in All mode.
		/// </summary>
		private string childAction;
		private string descr;
		private string isComplement;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string tag;
		/// <summary>
		/// Being ushort, this holds only 0 to 65535; when parsing fails it keeps its prior value,
		/// which is 0 on a new object.
		/// </summary>
		private ushort uid;

		/// <summary>
		/// Each writable field owns one bit from 0x10 upward. The four low bits 0x1, 0x2, 0x4 and
		/// 0x8 are tested as raw numbers in WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x00000010;
		private const uint FLD_MASK0_ISCOMPLEMENT = 0x00000020;
		private const uint FLD_MASK0_NAME = 0x00000040;
		private const uint FLD_MASK0_OWNERKEY = 0x00000080;
		private const uint FLD_MASK0_OWNERTAG = 0x00000100;
		private const uint FLD_MASK0_TAG = 0x00000200;
		/// <summary>
		/// All ten bits ORed together: 0x00F for the four low bits plus 0x3F0 for the six fields
		/// gives 0x3ff.
		/// </summary>
		private const uint FLD_MASK0 = 0x000003ff;

		/// <summary>
		/// Carries the same two entries that Meta lists as its privileges.
		/// </summary>
		public static string[] AccessPrivilege = {@"admin", @"tenant-security"};

		public VzConsSubjLbl()  {
		}

		/// <summary>
		/// The parent link is set before the object registers itself with pMo. A null pMo makes the
		/// AddManagedObject call throw.
		/// </summary>
		public VzConsSubjLbl(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}



		/// <summary>
		/// Assigns the mask rather than ORing into it, so a later Dirty-mode WriteXml emits every
		/// writable attribute plus dn, rn, status and the extras. Read-only attributes still stay
		/// out in that mode.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Getter only: the value comes from LoadFromXml, and only derived types and this assembly
		/// can see it.
		/// </summary>
		protected internal string ChildAction {
			get { return this.childAction; }
		}



			/// <summary>
			/// Getter method for Descr property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : [ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128} <br />
            /// </summary>	
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
			public string Descr {
				get {
					return this.descr;
				}
				set {
					// ValidateProperty throws ValidationException when the value breaks the
					// pattern, which leaves the field and dirty bit unchanged. Null and empty
					// strings pass, because RegularExpressionAttribute accepts them.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
					this.descr = value;
					dirtyMask0 |= FLD_MASK0_DESCR;
				}
			}

			/// <summary>
			/// Getter method for IsComplement property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : (defaultValue|false|no|true|yes) <br />
            /// </summary>	
			[RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
			public string IsComplement {
				get {
					return this.isComplement;
				}
				set {
					// The match is anchored and case-sensitive, so "yes" passes and "Yes" throws.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "IsComplement"});
					this.isComplement = value;
					dirtyMask0 |= FLD_MASK0_ISCOMPLEMENT;
				}
			}

			/// <summary>
			/// Getter method for LcOwn property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadOnly <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : (defaultValue|implicit|local|policy|replica|resolveOnBehalf) <br />
            /// </summary>	
			public string LcOwn {
				// There is no setter, so this changes only through LoadFromXml; LcOwnMeta lists
				// its allowed values.
				get {
					return this.lcOwn;
				}
			}

			/// <summary>
			/// Getter method for ModTs property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadOnly <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? <br />
            /// </summary>	
			public string ModTs {
				// Kept as the raw string read from XML; nothing here parses it or checks it
				// against the timestamp pattern.
				get {
					return this.modTs;
				}
			}

			/// <summary>
			/// Getter method for Name property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : [\-\.:_a-zA-Z0-9]{1,64} <br />
            /// </summary>	
			[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
			public string Name {
				get {
					return this.name;
				}
				set {
					// MakeRn builds the rn from Name, so changing it changes that result too. The
					// pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
					this.name = value;
					dirtyMask0 |= FLD_MASK0_NAME;
				}
			}

			/// <summary>
			/// Getter method for OwnerKey property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : [ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128} <br />
            /// </summary>	
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
			public string OwnerKey {
				get {
					return this.ownerKey;
				}
				set {
					// The same character set as Descr, up to 128 characters.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
					this.ownerKey = value;
					dirtyMask0 |= FLD_MASK0_OWNERKEY;
				}
			}

			/// <summary>
			/// Getter method for OwnerTag property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : [ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64} <br />
            /// </summary>	
			[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
			public string OwnerTag {
				get {
					return this.ownerTag;
				}
				set {
					// The same character set as OwnerKey, but capped at 64 characters.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
					this.ownerTag = value;
					dirtyMask0 |= FLD_MASK0_OWNERTAG;
				}
			}

			/// <summary>
			/// Getter method for Tag property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : string <br /> 
            ///      Access     : ReadWrite <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : (alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green) <br />
            /// </summary>	
			[RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
			public string Tag {
				get {
					return this.tag;
				}
				set {
					// Must equal one listed name exactly, so "dark-blue" passes and "darkblue"
					// throws.
					Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Tag"});
					this.tag = value;
					dirtyMask0 |= FLD_MASK0_TAG;
				}
			}

			/// <summary>
			/// Getter method for Uid property.<br />
            /// The base property details are as follow:<br /> 
            ///      Type       : ushort <br /> 
            ///      Access     : ReadOnly <br /> 
            ///      Range      : N/A <br /> 
            ///      Constraint : N/A <br />
            /// </summary>	
			public ushort Uid {
				// XmlConvert formats this on write and parses it on load.
				get {
					return this.uid;
				}
			}



		/// <summary>
		/// Add child ManagedObject's under given class object.
		/// </summary>
		/// <param name="mo">ManagedObject which need to be add.</param>
		public void AddChild(ManagedObject mo) {
			// Only appends to the inherited child list. Unlike the parent-taking constructor, it
			// does not call SetParentManagedObject on mo.
			this.child.Add(mo);
		}

		/// <summary>
		/// <<c>XmlWriter</c>> to Add Attributes.
		/// </summary>
		/// <param name="w">XmlWriter object.</param>
		/// <param name="option">WriteXmlOption</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Passes the fixed element name to the three-argument overload, which does all the
			// work.
			WriteXml(w, "vzConsSubjLbl", option);
		}

		/// <summary>
		/// <<c>XmlWriter</c>> to Add Attributes.
		/// </summary>
		/// <param name="w">XmlWriter object.</param>
		/// <param name="localName">Element name</param>
		/// <param name="option">WriteXmlOption</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// An object with no changes writes nothing in Dirty mode, not even an empty element.
			// Its children are skipped as well, because childWriteXml is never reached.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			
			w.WriteStartElement(localName);
			// Read-only attributes such as childAction, lcOwn, modTs and uid are written only in
			// All mode. They are never sent for Dirty.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Each writable attribute follows one rule: it is written in every mode except Dirty,
			// and in Dirty only when its bit is set. For example, after only the Descr setter ran,
			// the mask holds 0x10 and descr is the only field written.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", this.descr);
			}
			// dn uses the raw bit 0x1; MarkDirty's 0x3ff covers it.
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000001) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ISCOMPLEMENT) != 0) {
				w.WriteAttributeString("isComplement", this.isComplement);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000002) != 0) {
				// When rn is empty but dn is set, the rn is derived by removing everything up to
				// the last '/' outside square brackets. The balancing group d counts open brackets
				// so that slashes inside [...] survive. For example, "uni/tn-a/x-[p/q]" gives
				// "x-[p/q]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000004) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TAG) != 0) {
				w.WriteAttributeString("tag", this.tag);
			}
			// uid is skipped when a failed parse stored it in xtraProperty as "Uid". Otherwise the
			// extras loop below would write a second uid attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000008) != 0) {
				// Keys pass through Utils.FirstCharLower here, mirroring the Utils.FirstCharUpper
				// that LoadFromXml applied when it stored them.
				foreach (string propName in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(propName), this.xtraProperty[propName]);
				}
			}
			// Children go inside this element after all attributes, since XmlWriter accepts
			// attributes only before child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// <<c>XmlReader</c>> to load Attributes.
		/// </summary>
		/// <param name="r">XmlReader object.</param>
		/// <param name="Acihandle">AciHandle</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
			// attribute node, it reports false.
			bool empty = r.IsEmptyElement;
			// The handle is stored before any children load, and the same handle is passed to each
			// child's LoadFromXml below.
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Values are stored raw, with no validation and without touching any dirty
					// bit.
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
						case "isComplement":
							this.isComplement = r.Value;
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
							// This uses whatever dn has been read so far, so the derivation
							// applies only if dn came before rn in the element. Otherwise the
							// empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tag":
							this.tag = r.Value;
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Add throws on a repeated key; the catch below then overwrites
							// through the indexer, so the last value wins.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any attribute whose parse throws is kept as an extra property rather than
					// lost, e.g. a "uid" that is not a valid 0–65535 number.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children, and reading further would consume the
			// parent's next node.
			if (empty) {
				return;
			}
			while (r.Read()) {
				// The first end tag met here is this element's own, because each child's
				// LoadFromXml reads through its own end tag.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comments between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				
				// The element name picks the class to create. The child joins the list before
				// loading, so it stays in the list even if its load throws partway.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// Method returns the Rn for the ManagedObject in the tree.
		/// </summary>
		public override string MakeRn() {
			// For example, name "web" yields "conssubjlbl-web", matching the "conssubjlbl-{name}"
			// pattern in Meta. A null name gives "conssubjlbl-".
			return string.Format("conssubjlbl-{0}", this.name);
		}


		/// <summary>
		/// Method returns the parent DN for the ManagedObject in the tree.
		/// </summary>
		public string MakePDn() {
			// Returns the literal text "None" whatever the state; with no placeholders,
			// string.Format just echoes it.
			return string.Format("None");
		}


		/// <summary>
		/// Each descriptor pairs the property name with its XML attribute name, type and access
		/// kind. Where present, it also carries the same pattern or allowed values the setter
		/// enforces.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IsComplementMeta = new AciPropertyMeta("IsComplement", "isComplement", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name alone is marked Naming, and it is the value substituted into the rn pattern in
		/// Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, e.g.
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"alice-blue", @"antique-white", @"aqua", @"aquamarine", @"azure", @"beige", @"bisque", @"black", @"blanched-almond", @"blue", @"blue-violet", @"brown", @"burlywood", @"cadet-blue", @"chartreuse", @"chocolate", @"coral", @"cornflower-blue", @"cornsilk", @"crimson", @"cyan", @"dark-blue", @"dark-cyan", @"dark-goldenrod", @"dark-gray", @"dark-green", @"dark-khaki", @"dark-magenta", @"dark-olive-green", @"dark-orange", @"dark-orchid", @"dark-red", @"dark-salmon", @"dark-sea-green", @"dark-slate-blue", @"dark-slate-gray", @"dark-turquoise", @"dark-violet", @"deep-pink", @"deep-sky-blue", @"dim-gray", @"dodger-blue", @"fire-brick", @"floral-white", @"forest-green", @"fuchsia", @"gainsboro", @"ghost-white", @"gold", @"goldenrod", @"gray", @"green", @"green-yellow", @"honeydew", @"hot-pink", @"indian-red", @"indigo", @"ivory", @"khaki", @"lavender", @"lavender-blush", @"lawn-green", @"lemon-chiffon", @"light-blue", @"light-coral", @"light-cyan", @"light-goldenrod-yellow", @"light-gray", @"light-green", @"light-pink", @"light-salmon", @"light-sea-green", @"light-sky-blue", @"light-slate-gray", @"light-steel-blue", @"light-yellow", @"lime", @"lime-green", @"linen", @"magenta", @"maroon", @"medium-aquamarine", @"medium-blue", @"medium-orchid", @"medium-purple", @"medium-sea-green", @"medium-slate-blue", @"medium-spring-green", @"medium-turquoise", @"medium-violet-red", @"midnight-blue", @"mint-cream", @"misty-rose", @"moccasin", @"navajo-white", @"navy", @"old-lace", @"olive", @"olive-drab", @"orange", @"orange-red", @"orchid", @"pale-goldenrod", @"pale-green", @"pale-turquoise", @"pale-violet-red", @"papaya-whip", @"peachpuff", @"peru", @"pink", @"plum", @"powder-blue", @"purple", @"red", @"rosy-brown", @"royal-blue", @"saddle-brown", @"salmon", @"sandy-brown", @"sea-green", @"seashell", @"sienna", @"silver", @"sky-blue", @"slate-blue", @"slate-gray", @"snow", @"spring-green", @"steel-blue", @"tan", @"teal", @"thistle", @"tomato", @"turquoise", @"violet", @"wheat", @"white", @"white-smoke", @"yellow", @"yellow-green"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class name, the element name WriteXml uses and the rn pattern to the privileges
		/// and all twelve property descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzConsSubjLbl", "vzConsSubjLbl", "conssubjlbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {@"admin", @"tenant-security"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IsComplementMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta});
	}
}
