/*
 * Models one managed object whose attributes travel as XML. LoadFromXml fills the private fields
 * from a reader's attributes and builds child objects from nested elements, and WriteXml turns the
 * same fields back into an element. The five writable string properties check each value against
 * their RegularExpression attribute, then set a bit in the inherited dirtyMask0. WriteXml with
 * WriteXmlOption.Dirty emits only the attributes whose bits are set. Attributes with no matching
 * field are kept in xtraProperty and written back out, and static AciPropertyMeta and AciMoMeta
 * fields describe each property's access, pattern and ranges.
 */
using System;

namespace Calranex.Aci
{
	public class EventSwRetP : ManagedObject
	{
		private string childAction;
		private string descr;
		private string lcOwn;
		private string maxSize;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string purgeWin;
		private ushort uid;

		/// <summary>
		/// Bits 4 to 9 mark the writable fields. Bits 0 to 3 are tested directly in WriteXml for
		/// dn, rn, status and the xtraProperty attributes, and none of these constants overlaps
		/// them.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x00000010; // 1 << 4
		private const uint FLD_MASK0_MAXSIZE = 0x00000020; // 1 << 5
		private const uint FLD_MASK0_NAME = 0x00000040; // 1 << 6
		private const uint FLD_MASK0_OWNERKEY = 0x00000080; // 1 << 7
		private const uint FLD_MASK0_OWNERTAG = 0x00000100; // 1 << 8
		private const uint FLD_MASK0_PURGEWIN = 0x00000200; // 1 << 9
		/// <summary>
		/// All ten bits 0 to 9 are set (0x3ff is 1023, or 2^10 - 1), so MarkDirty flags every field
		/// and the four low bits at once.
		/// </summary>
		private const uint FLD_MASK0 = 0x000003ff;
		public EventSwRetP()
		{
		}
		/// <summary>
		/// Records pMo as this object's parent, then registers this object with pMo through
		/// AddManagedObject.
		/// </summary>
		public EventSwRetP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites the mask rather than ORing into it. A following Dirty write then treats every
		/// masked attribute as changed, including dn, rn and status.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get { return this.childAction; }
		}


		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get { return this.descr; }
			set 
			{ 
				// ValidateProperty throws a ValidationException when the value breaks the pattern,
				// before the mask bit or the field changes, so a rejected assignment leaves the
				// object untouched. For example "a<b" fails because '<' is not in the allowed set,
				// while up to 128 listed characters pass.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Descr" });
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		public string LcOwn
		{
			get { return this.lcOwn; }
		}

		/// <summary>
		/// The value has to be a number between 1000 and 50000 or a named value; the same bounds
		/// and names appear in MaxSizeMeta.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9][0-9]{3}|[1-4][0-9]{4}|50000|defaultValue)$")]
		public string MaxSize
		{
			get { return this.maxSize; }
			set 
			{ 
				// Traced through the pattern: "2500" matches the four-digit branch and "12000" the
				// five-digit branch starting with 1 to 4. "50000" has its own branch. "999",
				// "50001" and "01000" all fail and throw before the mask changes.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "MaxSize" });
				this.dirtyMask0 |= FLD_MASK0_MAXSIZE;
				this.maxSize = value;
			}
		}
		public string ModTs
		{
			get { return this.modTs; }
		}

		[System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get { return this.name; }
			set 
			{ 
				// Name feeds MakeRn, so the value set here becomes the text after "sweretp-" in
				// the relative name. The pattern admits only letters, digits and - . : _, so no
				// slash or bracket can enter that name.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get { return this.ownerKey; }
			set 
			{ 
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerKey" });
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}


		[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get { return this.ownerTag; }
			set 
			{ 
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerTag" });
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		/// <summary>
		/// The string must be a number between 100 and 1000 or a named value, matching
		/// PurgeWinMeta.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
		public string PurgeWin
		{
			get { return this.purgeWin; }
			set 
			{ 
				// "100" to "999" match the three-digit branch and "1000" matches its own branch.
				// "99", "1001" and "0100" fail.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "PurgeWin" });
				this.dirtyMask0 |= FLD_MASK0_PURGEWIN;
				this.purgeWin = value;
			}
		}
		public ushort Uid
		{
			get { return this.uid;}
		}
		/// <summary>
		/// Appends mo to the inherited child list without calling SetParentManagedObject on it,
		/// unlike the constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		/// <summary>
		/// Writes under the element name "eventSwRetP" by delegating to the overload that takes a
		/// local name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eventSwRetP", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with nothing flagged writes no element at all, and its
			// children are not visited either, because the return comes before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid have no mask bit and are written only for
			// WriteXmlOption.All. Any option other than Dirty still writes every masked attribute.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
			{
				w.WriteAttributeString("descr", descr);
			}
			// Bit 0 stands for dn. No constant names it and, in this class, only MarkDirty sets
			// it, so in Dirty mode dn is written after MarkDirty or after something else sets that
			// bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 0)) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXSIZE) != 0) 
			{
				w.WriteAttributeString("maxSize", maxSize);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
			{
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) 
			{
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) 
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PURGEWIN) != 0) 
			{
				w.WriteAttributeString("purgeWin", purgeWin);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 1)) != 0)
			{
				// When rn is empty but dn is known, rn is derived from dn. The regex tracks
				// bracket depth with the balancing group d and greedily removes everything up to
				// the last slash outside brackets. For example, dn "uni/fabric/sweretp-x" yields
				// "sweretp-x", and "lblcont/agcont-[a/b]" yields "agcont-[a/b]" because the slash
				// inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 2)) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Skipped when xtraProperty holds a "Uid" key, which the catch in LoadFromXml can
			// store when the uid text fails to parse as a ushort. That entry is then written by
			// the loop below, so uid appears only once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)(1 << 3)) != 0)
			{
				// Each extra property goes out as an attribute with its key passed through
				// Utils.FirstCharLower, so attributes captured on load are echoed back.
				foreach (var de in this.xtraProperty.Keys) {
		    		w.WriteAttributeString(Utils.FirstCharLower(de), xtraProperty[de]);
		    	}
			}
			// Children are written between this element's attributes and its end tag, with the
			// same option, so a Dirty pass recurses into them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute: once the reader sits on an attribute,
			// IsEmptyElement reports false, and the early return below would never fire for an
			// empty element.
			Boolean preserve = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one bad value affects only that
			// attribute and the loop goes on.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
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
						case "maxSize":
							this.maxSize = r.Value;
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
						case "purgeWin":
							this.purgeWin = r.Value;
							break;
						case "rn":
							// Uses the same derivation as WriteXml, but it sees dn only if the dn
							// attribute came earlier in the element. If rn="" comes before dn, rn
							// stays empty here.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws on text that is not a number in 0 to
							// 65535, such as "70000" or "", and the catch then keeps the raw text
							// in xtraProperty.
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Add throws when the key is already present. The catch then assigns
							// through the indexer, so the later value replaces the earlier one.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume the
			// parent's following nodes.
			if (preserve) {
				return;
			}
			while (r.Read())
			{
			    // End of current tag
			    // <a ...> ... </a>   <- This happens when a has something between his tags, e.g.,not empty tags
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
			    // Empty tags or not "element" (maybe content inside a tag <a ...> this is an element <b..></b> </a>)? Skip them!
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// The element name picks the class through ClassFactory. The child's own
				// LoadFromXml consumes its subtree, so the next Read here lands on a sibling or on
				// this element's end tag, which ends the loop.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

/// <summary>
/// DescrMeta's pattern is the Descr setter's regex without the ^ and $ anchors, so the two must be
/// edited together.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1000-50000"});

public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"100-1000"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// "sweretp-{name}" is the same form MakeRn builds. The array lists all twelve property metas
/// declared above, so a property added to the class needs its meta added here as well.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("EventSwRetP", "eventSwRetP", "sweretp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"EventRtNodeEventRecRetP", "EventRtResEventSwRetP", "FaultDelegate"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,MaxSizeMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,PurgeWinMeta,RnMeta,StatusMeta,UidMeta});

public static string[] AccessPrivilege = { "admin"};


		/// <summary>
		/// For example, name "default" gives "sweretp-default".
		/// </summary>
		public override string MakeRn() {
            return string.Format("sweretp-{0}", this.name);	
        }
		/// <summary>
		/// Returns the fixed parent path "uni/fabric" whatever the fields hold; string.Format with
		/// no placeholders returns the text unchanged.
		/// </summary>
		public string MakePDn() {
            return string.Format("uni/fabric");
        }
	}
}
