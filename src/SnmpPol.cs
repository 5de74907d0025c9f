/*
 * Models an snmpPol object as string attributes that round-trip through XML. LoadFromXml copies
 * attributes straight into the backing fields without validation. It keeps unknown or unparseable
 * attributes in xtraProperty, then builds child objects through ClassFactory. The public setters
 * validate against their data-annotation attributes and set a bit in dirtyMask0. WriteXml reads
 * those bits so that a Dirty write emits only the writable attributes that changed. The static
 * metas describe the same properties and the snmppol-{name} naming template, which MakeRn
 * reproduces from Name.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class SnmpPol : ManagedObject
    {
        /// <summary>
        /// Static and declared with new, so it hides the base list rather than overriding it; code
        /// that reads ManagedObject.AccessPrivilege gets the base value.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-mgmt" };

        /// <summary>
        /// The three allowed values match the ^(defaultValue|disabled|enabled)$ check on the
        /// AdminSt property, so a change to one needs the same change to the other.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { "defaultValue", "disabled", "enabled", }, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// The 0u and 255u bounds mirror the StringLength(255, MinimumLength = 0) attribute that
        /// the Contact setter checks.
        /// </summary>
        public static readonly AciPropertyMeta ContactMeta = new AciPropertyMeta("Contact", "contact", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 255u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Same character set as the Descr property's regex, but without the ^ and $ anchors; the
        /// anchored copy on the property is what the setter validates.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Pattern for a year-month-day T hh:mm:ss stamp with an optional three-digit fraction and
        /// an optional +hh:mm offset; never is listed as an allowed value outside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// The naming property: its value fills the snmppol-{name} template in Meta and the string
        /// MakeRn builds, so it is limited to 1 to 64 of these characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// Accepts up to three comma-separated markers from created, modified and deleted, for
        /// example created,modified; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295" })
        {
        };

        /// <summary>
        /// The only non-string property; LoadFromXml parses it with XmlConvert.ToUInt16, so text
        /// outside 0 to 65535 cannot land in uid.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" })
        {
        };


        /// <summary>
        /// Ties together the class name, the element name snmpPol that WriteXml uses, the
        /// snmppol-{name} template that MakeRn follows, and the fourteen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpPol", "snmpPol", "snmppol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
            new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "SnmpClientGrpP", "SnmpCommunityP", "SnmpConfIssues", "SnmpRtSnmpPol", "SnmpUserP", },
            new string[] { "admin", "fabric-protocol-mgmt" },
            new AciPropertyMeta[] { AdminStMeta, ContactMeta, DescrMeta, DnMeta, LcOwnMeta, LocMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }){}; 


        public SnmpPol()
        {

        }

        /// <summary>
        /// Links this object to pMo in both directions, parent reference first and then
        /// registration in pMo's children; pMo must not be null because AddManagedObject is called
        /// on it.
        /// </summary>
        public SnmpPol(ManagedObject pMo)
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// LoadFromXml assigns these fields directly, so they can hold values that the setters
        /// would reject.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string contact;
        private string descr;
        private string lcOwn;
        private string loc;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
		/// <summary>
		/// One dirtyMask0 bit per writable property; bits 0x1 to 0x8 are not named here but are
		/// tested in WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ADMINST = 0x10u;
		private const uint FLD_MASK0_CONTACT = 0x20u;
		private const uint FLD_MASK0_DESCR = 0x40u;
		private const uint FLD_MASK0_LOC = 0x80u;
		private const uint FLD_MASK0_NAME = 0x100u;
		private const uint FLD_MASK0_OWNERKEY = 0x200u;
		private const uint FLD_MASK0_OWNERTAG = 0x400u;
		/// <summary>
		/// 0x7ff covers bits 0 through 10: the four unnamed low bits plus the seven named ones from
		/// 0x10 to 0x400.
		/// </summary>
		private const uint FLD_MASK0 = 0x7ffu;

		/// <summary>
		/// After this, a Dirty write emits dn, rn, status, the extra properties and all seven
		/// writable attributes, but still leaves out the All-only read-only fields.
		/// </summary>
		public override void MarkDirty()
		{
		   dirtyMask0 = FLD_MASK0;
		}

		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminSt
		{
			get {
				return adminSt;
			}

			set {
						// ValidateProperty throws ValidationException before the dirty bit or the
						// field changes, so a rejected value leaves both untouched. Null and empty
						// strings pass RegularExpression and StringLength checks.
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });;
				// The bit is set even when the new value equals the old one, so any assignment
				// counts as a change for a Dirty write.
				dirtyMask0 |= FLD_MASK0_ADMINST;
				adminSt = value;
			}
		}

		/// <summary>
		/// Has no setter; childAction is filled only by LoadFromXml and written back only for
		/// WriteXmlOption.All.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		[StringLength(255, MinimumLength = 0)]
		public string Contact
		{
			get {
				return contact;
			}

			set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Contact" });;
				dirtyMask0 |= FLD_MASK0_CONTACT;
				contact = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get {
				return descr;
			}

			set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });;
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string LcOwn
		{
			get {
				return lcOwn;
			}
		}

		[StringLength(512, MinimumLength = 0)]
		public string Loc
		{
			get {
				return loc;
			}

			set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Loc" });;
				dirtyMask0 |= FLD_MASK0_LOC;
				loc = value;
			}
		}

		public string ModTs
		{
			get {
				return modTs;
			}
		}

		public string MonPolDn
		{
			get {
				return monPolDn;
			}
		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get {
				return name;
			}

			set {
						// Changing Name changes what MakeRn returns, but this setter does not
						// touch the rn field.
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });;
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get {
				return ownerKey;
			}

			set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });;
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get {
				return ownerTag;
			}

			set {
						Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });;
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		public ushort Uid
		{
			get {
				return uid;
			}
		}


        /// <summary>
        /// Appends straight to child without setting a parent link, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the element name snmpPol, the second name given in Meta.
			WriteXml(w, "snmpPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object writes nothing for Dirty, not even an empty element, so its
			// children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Writable attributes follow one rule: written for every option except Dirty, and for
			// Dirty only when their bit is set.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0))
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			// Read-only attributes are written only for All and never for a Dirty write.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONTACT) != 0))
			{
				w.WriteAttributeString("contact", this.contact);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0))
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOC) != 0))
			{
				w.WriteAttributeString("loc", this.loc);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", this.name);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
			{
				// When rn is empty but dn is set, rn becomes the last dn segment. The pattern
				// removes the longest leading part that ends in a slash outside square brackets,
				// using the balancing group d to count open brackets. For example,
				// uni/fabric/snmppol-a gives snmppol-a, and a/x-[p/q] gives x-[p/q] because the
				// bracketed slash cannot end the match. A dn with no such slash is kept whole.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Skipped when an unparseable uid was kept in xtraProperty under Uid, so that raw text
			// is written once by the loop below instead of twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// Extra properties share bit 3; names are written with the first letter lowered,
			// undoing the upper-casing applied when they were loaded.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
			{
				foreach (string property in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
				}
			}
			// Children go inside this element after all attributes, since XmlWriter needs
			// attributes before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because IsEmptyElement reports false while the
			// reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);


			while (r.MoveToNextAttribute())
			{
				try
				{
					// Fields are assigned directly, bypassing the setters, so loaded values are
					// not validated and set no dirty bits.
					switch (r.Name)
					{
						case "adminSt":
							adminSt = r.Value;
							break;

						case "childAction":
							childAction = r.Value;
							break;

						case "contact":
							contact = r.Value;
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

						case "loc":
							loc = r.Value;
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
							// The dn fallback works only if the dn attribute came earlier; when rn
							// precedes dn, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "uid":
							// Text that is not an integer in 0 to 65535, such as 70000 or -1,
							// makes ToUInt16 throw. The catch then keeps the raw text under Uid,
							// and uid keeps its previous value.
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Keys are stored with the first letter upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any exception from a case lands here; the value is stored through the
					// indexer rather than Add, so a later value for the same name replaces an
					// earlier one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (isEmpty)
			{
				return;
			}
			// A child loaded this way stops on its own end tag, so the next EndElement met here is
			// this element's; text, comments and whitespace are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the child class from the element name, and the child is added
				// before it loads itself from the same reader.
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)c);
				c.LoadFromXml(r,Acihandle);
			}
		}

		/// <summary>
		/// Follows the snmppol-{name} template; a name of default gives snmppol-default, and a null
		/// name gives snmppol- alone.
		/// </summary>
		public override string MakeRn() {
			return string.Format("snmppol-{0}",name);
		}

		/// <summary>
		/// A fixed parent path, so every instance of this class sits under uni/fabric.
		/// </summary>
		public string MakePDn() {
			return string.Format("uni/fabric");
		}
    }
}
