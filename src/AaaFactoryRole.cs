/*
 * Models one factory role as a managed object. Validated setters record which settable fields
 * changed in the dirty bit mask, and WriteXml writes either the whole object or only its changed
 * attributes. LoadFromXml fills the fields from an XML element and builds child objects
 * recursively through ClassFactory. The static AciPropertyMeta and AciMoMeta tables describe each
 * attribute's XML name, access type, pattern, allowed constants and range, plus the RN pattern
 * that MakeRn fills. Bits 0 to 3 of dirtyMask0 cover dn, rn, status and the extra properties, and
 * bits 4 to 8 cover the five settable fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
	public class AaaFactoryRole : ManagedObject
	{
		public AaaFactoryRole():base()
		
		{
		}

		/// <summary>
		/// Links this object to pMo and then adds it to pMo's managed objects; a null pMo throws at
		/// the latest at the AddManagedObject call.
		/// </summary>
		public AaaFactoryRole(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets all nine bits of FLD_MASK0. A later Dirty write then emits descr, dn, name,
		/// ownerKey, ownerTag, resetToFactory, rn, status and the extra properties, but never
		/// childAction, lcOwn, modTs, priv or uid, which are written only with All.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
        }
		private string childAction;
		private string descr;
		/// <summary>
		/// Allows 0 to 128 characters from the listed set; as with any RegularExpressionAttribute,
		/// null and empty values pass.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}

			set
			{
				// Validation runs before the bit and the field change, so a rejected value throws
				// ValidationException and leaves both the mask and the old value untouched.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		private string name;
		/// <summary>
		/// Must start with a letter and be 1 to 32 characters long: "role_1" passes, while "1role"
		/// throws. The value becomes the RN through MakeRn.
		/// </summary>
		[RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
		public string Name
		{
			get
			{
				return this.name;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		private string ownerKey;
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}

		private string ownerTag;
		/// <summary>
		/// Same character set as OwnerKey but capped at 64 characters instead of 128.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		/// <summary>
		/// Holds the same privilege names that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"aaa", "admin"};
		/// <summary>
		/// Read-only: set only by LoadFromXml and written only with the All option.
		/// </summary>
		private string priv;
		public string Priv
		{
			get
			{
				return this.priv;
			}
		}

		private string resetToFactory;
		/// <summary>
		/// The anchors allow only these three exact words, so "Yes" or "yes " throws.
		/// </summary>
		[RegularExpression("^(defaultValue|no|yes)$")]
		public string ResetToFactory
		{
			get
			{
				return this.resetToFactory;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "ResetToFactory"});
				dirtyMask0 |= FLD_MASK0_RESETTOFACTORY;
				this.resetToFactory = value;
			}
		}
		/// <summary>
		/// Each property meta gives the C# name, the XML attribute name, the value type, the access
		/// type, two optional numeric arguments (null here, 0 and 256 for Dn and Rn), an unanchored
		/// pattern, the allowed constants and a range string.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0,
			256
			, null, new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
			null
			, 
			null
			, @"[a-zA-Z][a-zA-Z0-9_.-]{0,31}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta PrivMeta = new AciPropertyMeta("Priv", "priv", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, @"((none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util),){0,61}(none|tenant-epg|tenant-protocol-util|tenant-ext-protocol-mgmt|fabric-protocol-mgmt|access-protocol-l2|nw-svc-devshare|tenant-qos|tenant-protocol-l2|tenant-ext-protocol-l1|fabric-protocol-l1|access-connectivity-mgmt|tenant-connectivity-mgmt|tenant-ext-connectivity-l3|vmm-policy|fabric-connectivity-l3|access-connectivity-l1|access-protocol-ops|admin|tenant-connectivity-l1|tenant-protocol-ops|tenant-ext-protocol-util|fabric-protocol-util|access-protocol-l3|nw-svc-policy|tenant-security|tenant-protocol-l3|tenant-ext-protocol-l2|fabric-protocol-l2|access-connectivity-util|aaa|tenant-connectivity-util|vmm-ep|tenant-ext-connectivity-mgmt|fabric-connectivity-mgmt|access-connectivity-l2|access-equipment|tenant-connectivity-l2|tenant-ext-connectivity-l1|fabric-connectivity-l1|fabric-protocol-ops|access-protocol-mgmt|nw-svc-device|vmm-connectivity|tenant-network-profile|tenant-protocol-mgmt|tenant-ext-protocol-l3|fabric-protocol-l3|access-protocol-l1|ops|vmm-protocol-ops|tenant-protocol-l1|tenant-ext-connectivity-util|fabric-connectivity-util|access-connectivity-l3|access-qos|tenant-connectivity-l3|tenant-ext-connectivity-l2|fabric-connectivity-l2|fabric-equipment|vmm-security|access-protocol-util){0,1}", new string[0], new string[] {"0-4294967295"});

		/// <summary>
		/// Lists the three allowed constants instead of a pattern; they match the setter's regex.
		/// </summary>
		public static readonly AciPropertyMeta ResetToFactoryMeta = new AciPropertyMeta("ResetToFactory", "resetToFactory", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, null, new string[] {"defaultValue", "no", "yes"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0,
			256
			, null, new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});

		/// <summary>
		/// The only meta typed ushort, matching the uid field that LoadFromXml converts with
		/// XmlConvert.ToUInt16.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", (Type)typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, null, new string[0], new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the metas to the class: the element name aaaFactoryRole used by WriteXml, the RN
		/// pattern that MakeRn fills, and the privilege list repeated in AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaFactoryRole", "aaaFactoryRole", "factoryrole-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
			new string[] { "FaultDelegate"}
			, new string[] { "aaa", "admin"}
			, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrivMeta, ResetToFactoryMeta, RnMeta, StatusMeta, UidMeta});

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		private ushort uid;
		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}
		/// <summary>
		/// Bits 4 to 8 mark the settable fields. WriteXml uses bits 0 to 3 unnamed, for dn, rn,
		/// status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = (uint)1u << 4;

		private const uint FLD_MASK0_NAME = (uint)1u << 5;

		private const uint FLD_MASK0_OWNERKEY = (uint)1u << 6;

		private const uint FLD_MASK0_OWNERTAG = (uint)1u << 7;

		private const uint FLD_MASK0_RESETTOFACTORY = (uint)1u << 8;

		/// <summary>
		/// The union of bits 0 to 8, which is 0x1FF (511).
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_DESCR | (uint)1u << 0 | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_RESETTOFACTORY | (uint)1u << 1 | (uint)1u << 2 | (uint)1u << 3;

		/// <summary>
		/// Appends to the inherited child list without the parent link that the pMo constructor
		/// sets.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "aaaFactoryRole", option);
		}

		/// <summary>
		/// Dirty with nothing dirty writes nothing, not even an empty element. Runtime attributes
		/// appear only with All. The rest appear with any option other than Dirty, or under Dirty
		/// when their bit is set. Example: after setting only Name, a Dirty write holds name (bit
		/// 5) plus whatever bits 0 to 3 already hold.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1u << 0)) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("priv", this.priv);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESETTOFACTORY) != 0) {
				w.WriteAttributeString("resetToFactory", this.resetToFactory);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1u << 1)) != 0) {
				// When rn is empty but dn is set, the RN is derived by deleting everything up to
				// the last '/' outside square brackets. The balancing group d counts open
				// brackets, so slashes inside them survive. "uni/userext/factoryrole-x" gives
				// "factoryrole-x", and "uni/tn-[a/b]" gives "tn-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1u << 2)) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			// A "Uid" entry in the extra properties, such as a raw uid the loader could not
			// convert, suppresses the typed uid, so the attribute is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// Bit 3 governs all extra properties together; each key is written with its first
			// character lowered by Utils.FirstCharLower.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)1u << 3)) != 0) {
				foreach(string key in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children come after every attribute, because XmlWriter cannot add attributes to an
			// element once child content has been written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r positioned on this object's element. Values go straight into the fields
		/// without validation, and this method sets no dirty bits.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
			// no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
					case "priv":
						this.priv = r.Value;
						break;
					case "resetToFactory":
						this.resetToFactory = r.Value;
						break;
					case "rn":
						// Derivation from dn works only if a dn value was set before this
						// attribute is reached, for example by an earlier dn attribute; otherwise
						// the empty value is kept.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// A non-numeric value or one above 65535 throws here, and the catch below
						// keeps the raw string in the extra properties instead.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept under their name with the first character
						// raised by Utils.FirstCharUpper. If Add throws, for example on a key
						// already present, the catch overwrites the entry.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// Any failed assignment falls back to storing the raw value, so a bad
					// attribute never aborts the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children to read.
			if(isEmptyElement) {
				return;
			}
			// Stops at this element's end tag and skips text, whitespace and other non-element
			// nodes.
			while (r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The factory picks the class from the element name. Each child's LoadFromXml
				// consumes its own subtree, so the next Read continues after that child.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// string.Format turns a null name into an empty one, giving "factoryrole-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("factoryrole-{0}", name);
		}

		/// <summary>
		/// Returns the same fixed parent DN string for every instance.
		/// </summary>
		public string MakePDn() {
			return string.Format("uni/userext");
		}

    }
}
