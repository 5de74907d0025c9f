/*
 * Models a named object whose relative name is "lnodep-" followed by its name. It keeps
 * description, owner key, owner tag and a color tag as writable fields, and reads and writes all
 * of its state as one XML element. Writable properties pass their regex attribute through the
 * DataAnnotations validator before storing the value and setting their bit in the inherited
 * dirtyMask0. WriteXml chooses attributes by option: All writes every field, Dirty writes only
 * fields whose bit is set, and other options write just the changeable fields. LoadFromXml fills
 * fields directly, keeps unknown or unparsable attributes in xtraProperty, and creates child
 * objects through ClassFactory until this element ends. Static AciPropertyMeta fields restate each
 * property's constraints and are collected into Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary> 
	/// ClassId: rtctrlLNodeP
	/// Rn Format: lnodep-{@name}
	///
	/// </summary>
	public class RtctrlLNodeP: ManagedObject
	{
		/// <summary>
		/// descr, name, ownerKey, ownerTag and tag have validating setters. childAction, lcOwn,
		/// modTs and uid are read-only outside LoadFromXml and never mark the object dirty.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string tag;
		private ushort uid;

		/// <summary>
		/// Five field bits sit above the four low bits of dirtyMask0, which WriteXml reads as 0x01
		/// dn, 0x02 rn, 0x04 status and 0x08 extra properties. The tag bit, 256, is the first one
		/// beyond a single byte.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_OWNERKEY = 64u;
		private const uint FLD_MASK0_OWNERTAG = 128u;
		private const uint FLD_MASK0_TAG = 256u;

		/// <summary>
		/// 0x0F | 16 | 32 | 64 | 128 | 256 = 0x1FF, which covers all nine bits that a Dirty write
		/// tests.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_TAG;

		/// <summary>
		/// These two strings are repeated in the Meta object at the end of the class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" , "tenant-ext-connectivity-l3" };

		public RtctrlLNodeP() { }


/// <summary>
/// Sets the parent link before registering with the parent. An object made with the parameterless
/// constructor has no parent.
/// </summary>
public RtctrlLNodeP(ManagedObject pMo)
{
 SetParentManagedObject(pMo);
 pMo.AddManagedObject(this);
}


		/// <summary>
		/// Replaces the whole mask with 0x1FF, so the next Dirty write emits every changeable
		/// attribute, dn, rn, status and the extra properties.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } }
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				// If the value breaks the pattern, ValidateProperty throws ValidationException
				// before the assignment, leaving the old value and the dirty bit as they were.
				// Null and empty strings pass, since RegularExpressionAttribute accepts them.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
			}
		}

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		/// <summary>
		/// This is the naming property read by MakeRn, so changing it changes the rn that MakeRn
		/// returns.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME; name = value;
			}
		}
		/// <summary>
		/// Uses the same character set and 128-character limit as Descr. For example, "team a/01"
		/// passes, while a string with a double quote throws.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value;
			}
		}
		/// <summary>
		/// Same character set as OwnerKey, but limited to 64 characters. A 65-character value
		/// throws.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
			set
			{
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value;
			}
		}
		/// <summary>
		/// Accepts only one of the listed lowercase, mostly hyphenated names. For example,
		/// "sky-blue" passes, while "Sky-Blue" or "skyblue" throws.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
		public string Tag
		{
			get
			{
				return tag;
			}
			set
			{
				// Validation comes first, so a rejected tag leaves both the field and bit 256
				// untouched.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Tag" });
				dirtyMask0 |= FLD_MASK0_TAG; tag = value;
			}
		}

		/// <summary>
		/// Holds a 16-bit value, set only when LoadFromXml parses the uid attribute.
		/// </summary>
		public ushort Uid { get { return uid; } }


                /// <summary>
                /// Appends to the child list without setting mo's parent, unlike the parent
                /// constructor.
                /// </summary>
                public void AddChild(ManagedObject mo) {
                   this.child.Add(mo);
                }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the class id as the element name.
			WriteXml(w, "rtctrlLNodeP", option);
		}


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false, a Dirty write skips the element and its children
            // entirely.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no setter and are written only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under any option but Dirty the condition holds at once. Under Dirty, only the
            // field's bit decides.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn has no field-specific mask here; it uses the low bit 0x01 of dirtyMask0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            // ownerKey and ownerTag are tested separately, so setting one does not make a Dirty
            // write emit the other.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // With rn empty and dn present, the regex strips the prefix up to the last slash
            // outside square brackets. '[' pushes group d, ']' pops it, and the conditional fails
            // any match ending inside a bracket. So "uni/tn-a/out-o1/lnodep-n1" gives "lnodep-n1",
            // and "a/lnodep-[p/q]" gives "lnodep-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // tag is written after status, keeping attributes in name order.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)
            {
                w.WriteAttributeString("tag", this.tag);
            }
            // Skipped when xtraProperty holds a "Uid" key, which LoadFromXml's catch leaves after
            // failing to parse uid. That text is then written by the loop below instead, so uid is
            // written once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties are written with their first letter lowered, reversing the raise
            // applied when they were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }
            // Children use the same option, so under Dirty a clean child writes nothing.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because XmlReader reports false for
			// IsEmptyElement on attribute nodes.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Values go straight into the fields rather than through the setters, so none are
			// validated and no dirty bit is set.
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
                                // dn is used only if the dn attribute came before rn in the
                                // element. Otherwise the value dn held before loading is used.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			             break;
			      case "status":
				this.status = r.Value;
			        break;
			      case "tag":
				this.tag = r.Value;
			        break;
			      case "uid":
				// Throws for text that is not a number or is above 65535, such as "-1" or "70000".
				// The catch below keeps the raw text instead.
				this.uid = XmlConvert.ToUInt16(r.Value);
			        break;

                              default:
                                // Unrecognized attributes are stored with their first letter
                                // raised so WriteXml can write them back.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;

                              }
                            }
                             catch
                                {
                              // Assigning through the indexer adds or replaces the entry, so any
                              // failure inside the switch still records the attribute and the loop
                              // goes on.
                              this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                           }

			// no child element case.
			if (isEmptyElement) return;

			// Loops until this element's end tag. Text and other non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name selects the class to create. The child's LoadFromXml then
				// consumes its subtree, so the next EndElement seen here belongs to this element.
				AciBase aciObj = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciObj);
				aciObj.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// For example, name "n1" gives "lnodep-n1", and a null name gives "lnodep-".
			return string.Format("lnodep-{0}",this.name).ToString();
                }

		public string MakePDn()
		{
			// Returns the fixed text "None" regardless of the object's fields.
			return "None";
                }
		/// <summary>
		/// Patterns here match the setter attributes without the ^ and $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
		/// <summary>
		/// TagMeta lists the same names the Tag setter's regex allows, as constants with no
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"}); 
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 

		/// <summary>
		/// Lists the eleven property descriptions in attribute order. The rn format matches MakeRn
		/// and the privilege strings match AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlLNodeP", "rtctrlLNodeP", "lnodep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate"}, new string[] { "admin", "tenant-ext-connectivity-l3" }, 
new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta}); 
	} // End of RtctrlLNodeP class
} // End of namespace
