/*
 * Represents one managed object that reads and writes itself as an XML element named l2extLNodeP,
 * recording which of its writable values changed so that a partial write can send only those.
 * Setters validate a value against its regular expression attribute and then set a bit in
 * dirtyMask0; WriteXml with the Dirty option reads those bits, and MarkDirty sets them all at
 * once. LoadFromXml fills fields straight from attributes, skipping validation and dirty bits,
 * then builds child objects through ClassFactory, each of which loads its own subtree. Static meta
 * objects describe each property's XML name, access type, pattern and allowed values.
 */
namespace Calranex.Aci {
	using System;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// The naming value is name, so the relative name always takes the form lnodep-{name}, as
	/// MakeRn and the rn template in Meta both show.
	/// </summary>
	public class L2extLNodeP : ManagedObject {

		// 'childAction'
		private   string    childAction;

		// 'descr'
		private   string    descr;

		// 'lcOwn'
		private   string    lcOwn;

		// 'modTs'
		private   string    modTs;

		// 'name'
		private   string    name;

		// 'ownerKey'
		private   string    ownerKey;

		// 'ownerTag'
		private   string    ownerTag;

		// 'tag'
		private   string    tag;

		// 'uid'
		private   ushort    uid;

		/// <summary>
		/// Leaves every field at its default: strings null and uid 0, until a setter or LoadFromXml
		/// fills them.
		/// </summary>
		public L2extLNodeP() { }

		/// <summary>
		/// Links both ways: the parent is recorded on this object, and this object joins the
		/// parent's children.
		/// </summary>
		public L2extLNodeP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so all nine bits of FLD_MASK0 end up set and the next Dirty
		/// write emits dn, rn, status, the extra properties and all five writable values.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Filled only by LoadFromXml and written back only when the option is All.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }

			set {
				// ValidateProperty throws ValidationException when the value fails the pattern,
				// and because it runs first, a rejected value changes neither the field nor the
				// dirty bit. RegularExpressionAttribute accepts null and the empty string
				// regardless of the pattern.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}


		public string LcOwn {
			get { return lcOwn; }
		}


		public string ModTs {
			get { return modTs; }
		}

		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			// Feeds MakeRn: a name of node1 gives the relative name lnodep-node1.
			get { return name; }

			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }

			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }

			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		/// <summary>
		/// The match is case-sensitive and must cover the whole value, so red passes while Red or
		/// red1 is rejected.
		/// </summary>
		[RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
		public string Tag {
			get { return tag; }

			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
				dirtyMask0 |= FLD_MASK0_TAG;
				tag = value;
			}
		}

		public ushort Uid {
			// Set only from the uid attribute in LoadFromXml, parsed as an unsigned 16-bit number.
			get { return uid; }
		}

		public void AddChild(ManagedObject mo) {
			// Throws InvalidCastException if mo is not an AciBase; unlike the parent constructor,
			// this does not record a parent on the child.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l2extLNodeP", option);
		}

		/// <summary>
		/// Writes every attribute with All; with Dirty, only the attributes whose bits are set;
		/// with any other option, the writable and identity attributes but not childAction, lcOwn,
		/// modTs or uid.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty and nothing changed, no element is written at all, so children are
			// skipped too even if they have changed.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0))
				w.WriteAttributeString("descr", descr);
			// The low four bits have no named constants: 1 is dn, 2 is rn, 4 is status and 8 is
			// the extra properties.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0))
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0))
				w.WriteAttributeString("name", name);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
				w.WriteAttributeString("ownerKey", ownerKey);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
				w.WriteAttributeString("ownerTag", ownerTag);
			// An empty rn is derived from dn by removing everything up to the last slash outside
			// square brackets: uni/tn-a/lnodep-n1 gives lnodep-n1, and uni/tn-a/x-[p/q] gives
			// x-[p/q] because the inner slash sits inside brackets.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0))
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0))
				w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0))
				w.WriteAttributeString("tag", tag);
			// If loading put a uid in the extra properties, for example 70000, which overflows
			// ushort, the loop below writes it as uid, so it is left out here to keep the
			// attribute from appearing twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// Names were uppercased on load and are lowered again here, so an attribute foo
			// round-trips as foo.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0))
				foreach (string p in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);

			// Children follow the attributes because XmlWriter accepts no further attributes once
			// child content has started.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving through attributes, since IsEmptyElement is false while the
			// reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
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
						// Derives rn from dn the same way WriteXml does, but only if dn was read
						// first; when rn precedes dn in the element, the empty value is kept.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "tag":
						tag = r.Value;
						break;
					case "uid":
						// Throws on text that is not a number or lies outside 0 to 65535; the
						// catch below then keeps the raw text.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Add throws if the key already exists, for example when attributes foo
						// and Foo both map to Foo; the catch then overwrites it, so the last one
						// wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Any attribute that fails to load is kept as raw text under its name with the
					// first letter uppercased, so WriteXml can still send it back.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children, and reading on would consume the nodes that
			// follow it.
			if (isEmptyElement)
				return;

			// Stops at this element's end tag; each child's LoadFromXml consumes its own subtree,
			// including its end tag, so this loop sees only direct children and skips text,
			// whitespace and comments.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child is added before it loads, so it stays in the list even if loading it
				// throws.
				AciBase ac = ClassFactory.CreateObject(r.Name);
				child.Add(ac);
				ac.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() {
			// A null name gives lnodep- with nothing after it.
			return string.Format("lnodep-{0}", name);
		}

		public string MakePDn() {
			// Returns the literal None whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same two privileges that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege    = new string[] { "admin", "tenant-ext-connectivity-l2" };
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only properties given bounds, 0 and 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
		/// <summary>
		/// Marked Naming, which matches its role in MakeRn and in the rn template of Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Ties the class name, XML name, rn template, the child classes FaultDelegate and
		/// L2extLIfP, the privileges and eleven property metas together; childAction has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2extLNodeP", "l2extLNodeP", "lnodep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "L2extLIfP" }, new string[] { "admin", "tenant-ext-connectivity-l2" },
													new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta });

		/// <summary>
		/// Bits 4 to 8 follow the four low bits used as literals in WriteXml; FLD_MASK0 is 0xF plus
		/// these five, which is 0x1FF, or 511.
		/// </summary>
		private const uint FLD_MASK0_DESCR    = 1U << 4;
		private const uint FLD_MASK0_NAME     = 1U << 5;
		private const uint FLD_MASK0_OWNERKEY = 1U << 6;
		private const uint FLD_MASK0_OWNERTAG = 1U << 7;
		private const uint FLD_MASK0_TAG      = 1U << 8;
		private const uint FLD_MASK0          = 0xFU | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_TAG;
	}
}
