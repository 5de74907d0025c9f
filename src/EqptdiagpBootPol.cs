using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// DMO class contains usage properties and constants for EqptdiagpBootPol class.
	/// </summary>
	public class EqptdiagpBootPol : ManagedObject
	{
		
		public EqptdiagpBootPol() { }

		/// <summary>
		/// The parent is set before the object registers itself, so the parent already sees this
		/// object's parent link when it is added. pMo must not be null.
		/// </summary>
		public EqptdiagpBootPol(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// This replaces the mask rather than adding to it. It sets bits 4 to 9 for this
			// class's writable fields plus the low bits 0x1 to 0x8 for dn, rn, status and extra
			// properties, so a Dirty write then emits all of them.
			dirtyMask0 =  FLD_MASK0;
		}

		[RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
		/// <remarks>
		/// State of the execution.
		/// Constants that this property can have are
		///  * defaultValue
		///  * start
		///  * stop
		///  * suspend
		///
		/// </remarks>
		public string AdminSt
		{
			get {
				return adminSt;
			}
			set {
				// The check runs before the mask bit and field are touched, so a value that fails
				// the pattern throws ValidationException and leaves both unchanged. A null value
				// is not checked by RegularExpressionAttribute, so null is accepted and marked
				// dirty.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="AdminSt"});
				dirtyMask0 |= FLD_MASK0_ADMINST;
				adminSt = value;
			}
		}

		/// <remarks>
		/// childAction is a special write-only property which describes the impact of provisioning
		/// operations on child objects of a parent object. Most often, a parent object and its children
		/// are configured together but there might be some child objects that need to be provisioned
		/// independently of the parent object. This property can be set on the parent object to apply the
		/// intended operation on all its children that might need to be provisioned independently.
		/// Constants that this property can have are
		///  * deleteNonPresent
		/// </remarks>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		/// <remarks>
		/// Information about this managed object, as an ASCII string of up to 128 characters.
		/// </remarks>
		public string Descr
		{
			get {
				return descr;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		/// <remarks>
		/// Indicates the Ownership of the managed object.
		/// Constants that this property can have are
		///  * defaultValue
		///  * implicit
		///  * local
		///  * policy
		///  * replica
		///  * resolveOnBehalf
		/// </remarks>
		public string LcOwn
		{
			get {
				return lcOwn;
			}
		}

		[RegularExpression(@"^(defaultValue|extensive|minimal)$")]
		/// <remarks>
		/// Level of the boot-up diagnostics.
		/// Constants that this property can have are
		///  * defaultValue
		///  * extensive
		///  * minimal
		/// </remarks>
		public string Lvl
		{
			get {
				return lvl;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Lvl"});
				dirtyMask0 |= FLD_MASK0_LVL;
				lvl = value;
			}
		}

		/// <remarks>
		/// Information about the last modification to the MO, with a timestamp and a user name.
		/// Constants that this property can have are
		///  * defaultValue
		///  * never
		/// </remarks>
		public string ModTs
		{
			get {
				return modTs;
			}
		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		/// <remarks>
		/// Name of the diagnostic policy for boot up.
		/// </remarks>
		public string Name
		{
			get {
				return name;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		/// <remarks>
		/// Specifies the control plane key for the object which must be known by external entity in order
		/// to establish communication with the object. Example could be a routing peer identifier in BGP peer.
		/// </remarks>
		public string OwnerKey
		{
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		/// <remarks>
		/// Specifies the informal control plane tag for the object which is only relevant to locally resolved
		/// information. Example could be a BGP route tag.
		/// </remarks>
		public string OwnerTag
		{
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		/// <remarks>
		/// Indicates the user id.
		/// </remarks>
		public ushort Uid
		{
			get {
				return uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptdiagpBootPol", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if(option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0))
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			// Read-only fields such as childAction, lcOwn, modTs and uid are written only in All
			// mode. Their setters do not exist, so they have no dirty bits and are never sent in
			// Dirty mode.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
			{
				w.WriteAttributeString("descr", this.descr);
			}
			// The low bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra properties) sit below
			// this class's own bits, which start at bit 4.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1)!=0))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LVL) != 0))
			{
				w.WriteAttributeString("lvl", this.lvl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2)!=0))
			{
				// If rn is empty, it is taken from dn by dropping everything up to the last slash,
				// so dn "uni/infra/boot" gives "boot". If both are empty, rn is written as it
				// stands.
				w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : (!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4)!=0))
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
			// XmlConvert writes the ushort with invariant formatting, which matches
			// XmlConvert.ToUInt16 on load.
			w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8)!=0))
			{
				// Each key was stored with its first letter upper-cased, so it is lower-cased here
				// to rebuild the attribute name.
				foreach(string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key),this.xtraProperty[key]);
				}
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		#pragma warning disable 162
		#pragma warning disable 219
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is true when the element is self-closing, for example <eqptdiagpBootPol .../>.
			// Such an element has no child nodes, so the method returns right after the
			// attributes.
			bool containsChildren = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "adminSt":
							this.adminSt = r.Value;
							break;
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
						case "lvl":
							this.lvl = r.Value;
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
							// This uses the same fallback as the writer. Attributes are read in
							// document order, so the fallback can only use a dn that was read
							// before this attribute.
							this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : (!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are stored with their first letter upper-cased.
							// They are lower-cased again when written at the extra-property loop,
							// so they round-trip under their original name when it began with a
							// lower-case letter.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any value that fails to convert lands here and is kept as an extra property,
					// for example a uid of "70000", which is too large for ushort.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if(containsChildren)
			{
				return;
			}
			// This reads until the first end element at this level. Every child element, whatever
			// its name, is built by ClassFactory, added to the children and then asked to load its
			// own content with the same handle.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch(r.Name)
				{
					default:
						// The child is added before it loads, so it stays in the list even if its
						// own LoadFromXml throws.
						AciBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, Acihandle);
						break;
				}
			}
		}
		#pragma warning restore 162
		#pragma warning restore 219

		public string MakePDn()
		{
			// The parent dn is fixed as "uni/infra" for this class and takes no input.
			return String.Format("uni/infra" );
		}

		public static string[] AccessPrivilege = new [] {"access-connectivity-l1","admin"};

		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt",
			"adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			null , new string[] {"defaultValue", "start", "stop", "suspend"},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
			"descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" , new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
			"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null, new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
			"lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			new uint?(), null,
			null , new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LvlMeta = new AciPropertyMeta("Lvl",
			"lvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			null , new string[] {"defaultValue", "extensive", "minimal"},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
			"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			new uint?(), null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] {"defaultValue", "never"},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
			"name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			@"[\-\.:_a-zA-Z0-9]{0,64}" , new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
			"ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			 @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" , new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
			"ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}" , new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
			"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null, new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
			"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			new uint?(), null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {},  new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
			"uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			new uint?(), null,
			null , new string[] {},  new string[] {"0-4294967295"});

		/// <summary>
		/// The rn prefix "boot" and the privileges here match AccessPrivilege. Keep the two lists
		/// of privileges in step.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpBootPol", "eqptdiagpBootPol", "boot", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
				new string[] {"FaultDelegate"}, new string[] {"access-connectivity-l1","admin"}, new AciPropertyMeta[] {AdminStMeta, DescrMeta, DnMeta, LcOwnMeta, LvlMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

		private string adminSt;
		private string childAction;
		private string descr;
		private string lcOwn;
		private string lvl;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;
		/// <summary>
		/// Bits 4 to 9 must stay clear of the low four bits used for dn, rn, status and extra
		/// properties, and they must all fit in the one 32-bit mask.
		/// </summary>
		private const uint FLD_MASK0_ADMINST = (uint) 1u << 4;
		private const uint FLD_MASK0_DESCR = (uint) 1u << 5;
		private const uint FLD_MASK0_LVL = (uint) 1u << 6;
		private const uint FLD_MASK0_NAME = (uint) 1u << 7;
		private const uint FLD_MASK0_OWNERKEY = (uint) 1u << 8;
		private const uint FLD_MASK0_OWNERTAG = (uint) 1u << 9;
		/// <summary>
		/// The full mask is 0x3F0 | 0xF = 0x3FF.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_LVL | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG
| (uint) 0xFu;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
	}

}
