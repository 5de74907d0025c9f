/*
 * Represents a named label object whose rn is built from its name, and moves it to and from XML.
 * The writable properties check each new value against a regular expression and set a bit in
 * dirtyMask0. WriteXml with the Dirty option then writes only the attributes whose bit is set, and
 * MarkDirty sets every bit so that the next such write sends them all. LoadFromXml fills the
 * fields directly from attributes, with no validation and no dirty bits, keeps unknown or
 * unparsable attributes in xtraProperty, and builds child objects through ClassFactory. The static
 * meta fields describe each attribute and the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
 {
	/// <summary>
	/// Reference lable definition.
	/// </summary>
	public class SpanSpanLblDef : ManagedObject
	{
		/// <summary>
		/// Set only from XML, exposed through the protected internal ChildAction getter, and
		/// written back only with the All option.
		/// </summary>
		private String childAction;
		private String descr;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String name;
		private String ownerKey;
		private String ownerTag;
		private String tag;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; a non-numeric or larger value
		/// such as "70000" makes the parse throw, and the raw text goes to xtraProperty instead.
		/// </summary>
		private UInt16 uid;

		/// <summary>
		/// The per-field dirty bits start at bit 4 because WriteXml tests the low bits 0x1, 0x2,
		/// 0x4 and 0x8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = (1 << 4);
		private const uint FLD_MASK0_NAME = (1 << 5);
		private const uint FLD_MASK0_OWNERKEY = (1 << 6);
		private const uint FLD_MASK0_OWNERTAG = (1 << 7);
		private const uint FLD_MASK0_TAG = (1 << 8);
		/// <summary>
		/// Union of every bit this class tests: 0x10+0x20+0x40+0x80+0x100 = 0x1F0, plus 0xF from
		/// the low bits, gives 0x1FF.
		/// </summary>
		private const uint FLD_MASK0 = (
			FLD_MASK0_DESCR| 
			0x1|
			FLD_MASK0_NAME|
			FLD_MASK0_OWNERKEY|
			FLD_MASK0_OWNERTAG|
			0x2|
			FLD_MASK0_TAG|
			0x4|
			0x8);

		public static string[] AccessPrivilege = new string[] {
			"admin"
		};
		/// <summary>
		/// The pattern is the Descr property's RegularExpression without the ^ and $ anchors, so
		/// keep the two in step when either changes.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// lcOwn is read-only, and its permitted values are the six names listed; it is set only by
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// The pattern takes a four-digit year, month 01-12, day 00-31 and a time to the second,
		/// followed by an optional three-digit fraction and an optional +hh:mm offset; "never" is
		/// also listed as a named value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never", },
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// Naming access: the name fills the spanlbldef-{name} template in Meta and MakeRn, so this
		/// pattern limits which rn values can be formed.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey",
			"ownerKey",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag",
			"ownerTag",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// Allows up to three of created, modified and deleted, separated by commas, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// The Tag property's regex spells out the same list of names as an anchored alternation,
		/// so any change must be made in both places.
		/// </summary>
		public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta(
			"Tag",
			"tag",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			null,
			new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green", },
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid",
			"uid",
			typeof(UInt16),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// Binds the class to the XML element spanSpanLblDef and the rn template spanlbldef-{name},
		/// together with four related class names, the admin privilege and the twelve property
		/// metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"SpanSpanLblDef",
			"spanSpanLblDef",
			"spanlbldef-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "SpanSpanProv", },
			new string[] {
				"admin"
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
				TagMeta,
				UidMeta
			}
		);
		/// <summary>
		/// Assigns FLD_MASK0 instead of OR-ing bits in, so dn, rn, status and the extra properties
		/// are all flagged along with each writable field.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public SpanSpanLblDef()
		{
		}

		/// <summary>
		/// Records pMo as the parent and then registers this object with it; pMo must not be null,
		/// because its AddManagedObject is called.
		/// </summary>
		public SpanSpanLblDef(
			ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// ValidateProperty checks the value against this attribute and throws ValidationException
		/// on a mismatch, which leaves both descr and its dirty bit unchanged; a 129-character
		/// value fails the {0,128} limit, for example.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
			get {
				return descr;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		/// <summary>
		/// Allows 1 to 64 characters from letters, digits, hyphen, dot, colon and underscore:
		/// "lbl:1" passes, but "lbl 1" fails on the space. A new name also changes what MakeRn
		/// returns.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
			get {
				return name;
			}
		}
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
			get {
				return ownerKey;
			}
		}
		/// <summary>
		/// Limited to 64 characters, where OwnerKey and Descr allow 128.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
			get {
				return ownerTag;
			}
		}
		/// <summary>
		/// The match is case-sensitive, so "Red" fails; only lowercase hyphenated names such as
		/// "dark-red" pass.
		/// </summary>
		[RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
		public string Tag {
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
				dirtyMask0 |= FLD_MASK0_TAG;
				tag = value;
			}
			get {
				return tag;
			}
		}
		public UInt16 Uid
		{
			get
			{
				return uid;
			}
		}

		/// <summary>
		/// Only appends to child; unlike the constructor that takes a parent, it does not call
		/// SetParentManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "spanSpanLblDef", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, nothing is written, not even the element, when IsDirty reports false.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// The read-only childAction, lcOwn, modTs, monPolDn and uid are written only with All.
			// The other attributes are written under any option except Dirty, and under Dirty only
			// when their bit is set.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
				w.WriteAttributeString("descr", descr);
			}
			// Within this class, only MarkDirty sets bit 0x1, since no setter touches it.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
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
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			// When rn is empty, it is derived from the last segment of dn. For example, dn
			// "uni/x/spanlbldef-a" gives "spanlbldef-a".
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
				// The pattern consumes characters greedily, counting [ and ] with the d balancing
				// group, and must end on a slash at bracket depth zero. It therefore strips
				// everything up to the last slash outside brackets: "uni/x/spanlbldef-[a/b]" gives
				// "spanlbldef-[a/b]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ?
					Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TAG) != 0)) {
				w.WriteAttributeString("tag", tag);
			}
			// A uid that failed to parse is kept in xtraProperty under "Uid", which the loop below
			// writes; skipping the field here prevents two uid attributes.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Bit 0x8 covers all extra properties at once, and each key passes through
			// Utils.FirstCharLower to become the attribute name.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
				foreach (string a in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(a), xtraProperty[a]);
				}
			}
			// Children are written after every attribute, because XmlWriter does not accept
			// attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, since IsEmptyElement reports false while
			// the reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Values go straight into the fields, so loading neither validates them nor sets
				// any dirty bit.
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
							// Derivation uses dn only if the dn attribute came earlier; when rn
							// comes first, dn is still unset and the empty rn is kept.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ?
								Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tag":
							tag = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Unknown names go to xtraProperty; if Add throws, for example on a
							// key that is already present, the catch below overwrites the entry
							// instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch
				{
					// Any exception from a case lands here, so a bad value for a known attribute
					// is stored as an extra property and the load continues.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Each child's own LoadFromXml consumes its end tag, so the first EndElement this loop
			// meets closes this element.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the type from the element name; the child is added before it
				// loads and receives the same handle.
				AciBase _ca = ClassFactory.CreateObject(r.Name);
				child.Add(_ca);
				_ca.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The name "a" gives "spanlbldef-a"; with name unset, the result is "spanlbldef-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("spanlbldef-{0}", name);
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's state, as nothing is substituted
		/// into the format.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

	}	
}
