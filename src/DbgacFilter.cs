/*
 * Models a filter as a managed object that round-trips through XML. LoadFromXml fills the private
 * fields from an element's attributes and builds child objects from nested elements, and WriteXml
 * emits them back. Each writable property checks its value against a regular expression and sets a
 * bit in the inherited dirtyMask0. WriteXml in Dirty mode uses those bits to emit only the
 * attribute groups whose bits are set. MarkDirty sets all eleven bits, and lcOwn, modTs and uid
 * are set only by LoadFromXml.
 */
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class DbgacFilter : ManagedObject {
	//Properties
	private string        childAction;
	private string        descr;
	private string        dstPort;
	private string        lcOwn;
	private string        modTs;
	private string        name;
	private string        ownerKey;
	private string        ownerTag;
	private string        prot;
	private string        srcPort;
	/// <summary>
	/// Held as ushort because LoadFromXml parses it with XmlConvert.ToUInt16, so only 0 to 65535
	/// fit; any other value ends up in xtraProperty instead.
	/// </summary>
	private ushort        uid;

	//Fields Mask
	private const uint    FLD_MASK0_DESCR             = 1 << 4;
	/// <summary>
	/// Bits 0 to 3 have no named constant, but WriteXml tests them as literals: 1 for dn, 2 for rn,
	/// 4 for status and 8 for the extra properties. The named masks start at bit 4 so they do not
	/// collide with these.
	/// </summary>
	private const uint    FLD_MASK0_DSTPORT           = 1 << 5;
	private const uint    FLD_MASK0_NAME              = 1 << 6;
	private const uint    FLD_MASK0_OWNERKEY          = 1 << 7;
	private const uint    FLD_MASK0_OWNERTAG          = 1 << 8;
	private const uint    FLD_MASK0_PROT              = 1 << 9;
	private const uint    FLD_MASK0_SRCPORT           = 1 << 10;
	/// <summary>
	/// 2047 is binary 11111111111, bits 0 through 10, so it equals the OR of the four literal bits
	/// and all seven named masks.
	/// </summary>
	private const uint    FLD_MASK0                   = 2047 ;

	//Constructors
	public DbgacFilter() {}
	/// <summary>
	/// Sets this object's parent and registers it with that parent in one step; a null pMo makes
	/// the second call throw.
	/// </summary>
	public DbgacFilter(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Assigns rather than ORs the mask, setting all eleven bits so the next Dirty write emits dn,
	/// rn, status, the extras and every writable property.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction {
		get { return childAction; }
	}
	/// <summary>
	/// The setter's Validator.ValidateProperty reads this attribute and throws ValidationException
	/// on a mismatch. It runs before the mask and field change, so a rejected value leaves both
	/// untouched; the same order holds in every setter here.
	/// </summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get { return descr; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
	}
	/// <summary>
	/// The pattern takes a number from 0 to 65535 or a named port such as "http" from the
	/// meta list.
	/// </summary>
	[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
	public string DstPort {
		get { return dstPort; }
		// Example: "443" and "https" pass, while "65536" and "080" fail, since the numeric
		// branches stop at 6553[0-5] and allow a leading zero only in the single digit 0.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DstPort" }); dirtyMask0 |= FLD_MASK0_DSTPORT; dstPort = value; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	public string ModTs {
		get { return modTs; }
	}
	/// <summary>
	/// Limits the name to 1 to 64 letters, digits and the marks - . : _; MakeRn appends this value
	/// after "filt-".
	/// </summary>
	[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get { return name; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
	}
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get { return ownerKey; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
	}
	/// <summary>
	/// Same character set as ownerKey, but capped at 64 characters instead of 128.
	/// </summary>
	[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get { return ownerTag; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
	}
	/// <summary>
	/// Protocol is a number from 0 to 255 or a name listed in ProtMeta, such as "tcp".
	/// </summary>
	[RegularExpression(@"^([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue|egp|eigrp|icmp|igmp|igp|l2tp|ospfigp|pim|tcp|udp|unspecified)$")]
	public string Prot {
		get { return prot; }
		// For example "6" and "tcp" pass, "255" passes through the 25[0-5] branch, and "256"
		// throws before the PROT bit is set.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prot" }); dirtyMask0 |= FLD_MASK0_PROT; prot = value; }
	}
	/// <summary>
	/// Identical to the DstPort pattern and to the 0-65535 range and names in SrcPortMeta.
	/// </summary>
	[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
	public string SrcPort {
		get { return srcPort; }
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SrcPort" }); dirtyMask0 |= FLD_MASK0_SRCPORT; srcPort = value; }
	}
	public ushort Uid {
		get { return uid; }
	}
	/// <summary>
	/// Appends to the inherited child list without setting the child's parent or any dirty bit.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}
	/// <summary>
	/// Delegates with the element name "dbgacFilter", the same name given to Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "dbgacFilter", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A clean object writes nothing at all in Dirty mode, not even an empty element, so its
		// children are skipped too.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// childAction, lcOwn, modTs and uid are written only for All. Any option other than Dirty
		// writes the bit-guarded attributes, and Dirty writes each one only when its bit is set.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0 ) {
			w.WriteAttributeString("descr", descr);
		}
		// Literal bit 1 guards dn; within this class only MarkDirty sets it.
		if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
			w.WriteAttributeString("dn", dn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DSTPORT) != 0 ) {
			w.WriteAttributeString("dstPort", dstPort);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0 ) {
			w.WriteAttributeString("name", name);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0 ) {
			w.WriteAttributeString("ownerKey", ownerKey);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0 ) {
			w.WriteAttributeString("ownerTag", ownerTag);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROT) != 0 ) {
			w.WriteAttributeString("prot", prot);
		}
		if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
			// When rn is empty but dn is known, rn is derived from dn: the balancing-group pattern
			// strips the longest prefix that ends in a slash outside square brackets. Example: dn
			// "uni/tn-a/filt-[x/y]" gives "filt-[x/y]". The slash inside the brackets leaves group
			// d open, so it cannot end the match.
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SRCPORT) != 0 ) {
			w.WriteAttributeString("srcPort", srcPort);
		}
		if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
			w.WriteAttributeString("status", status);
		}
		// Skipped when LoadFromXml stored a "Uid" entry in xtraProperty, which happens when the
		// value failed ToUInt16. The extra-property loop below then writes that raw value instead
		// of the parsed one.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}
		// Bit 8 covers every extra property as one group. Each is written under its key with the
		// first character lowered, undoing the raising done in LoadFromXml.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
			foreach (string key in xtraProperty.Keys) {
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children are written inside this element before it closes, with the same option passed
		// down.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before the attribute loop, because once the reader is on an attribute,
		// IsEmptyElement no longer reports the element's emptiness.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
			// An exception in any case is caught, for example a uid outside 0 to 65535 or an Add
			// that throws on a key already present. The raw value is then stored in xtraProperty
			// by indexer, overwriting any earlier entry.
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
					case "dstPort":
						this.dstPort = r.Value;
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
					case "prot":
						this.prot = r.Value;
						break;
					case "rn":
						// The dn fallback works only if the dn attribute came earlier in the
						// element; if dn comes later, an empty rn stays empty.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "srcPort":
						this.srcPort = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept rather than dropped, so WriteXml can emit
						// them again under bit 8.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no content or end tag, so reading further would consume nodes that
		// follow it.
		if (empty) {
			return;
		}
		// Each nested element becomes an object chosen by ClassFactory from its tag name and loads
		// itself with the same handle. Non-element nodes are skipped, and the loop returns at the
		// first EndElement it reads at this point.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) return;
			if (r.NodeType != XmlNodeType.Element) continue;
			AciBase childMo = ClassFactory.CreateObject(r.Name);
						child.Add(childMo);
						childMo.LoadFromXml(r, Acihandle);
		}
	}
	public  override string MakeRn() {
		// Builds the relative name from name alone: name "f1" gives "filt-f1", and a null name
		// formats as empty, giving "filt-". It matches the "filt-{name}" pattern in Meta.
		return string.Format("filt-{0}", name);
	}
	public string MakePDn(){
		// Returns the fixed text "None" whatever the object's state.
		return string.Format("None");
	}
	
        /// <summary>
        /// Holds the same three privileges that Meta is built with, in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        #region Meta Information
        /// <summary>
        /// Each property meta carries the property name, XML attribute name, CLR type and access
        /// type, plus the pattern or value lists that the matching setter enforces.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DstPortMeta = new AciPropertyMeta("DstPort", "dstPort", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[] { "0-65535"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta("Prot", "prot", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "egp", "eigrp", "icmp", "igmp", "igp", "l2tp", "ospfigp", "pim", "tcp", "udp", "unspecified" }, new string[] { "0-255"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta SrcPortMeta = new AciPropertyMeta("SrcPort", "srcPort", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[] { "0-65535"  });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Lists all thirteen property metas, including those without setters, and marks the class
        /// InputOutput.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacFilter", "dbgacFilter", "filt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] { DescrMeta, DnMeta, DstPortMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ProtMeta, RnMeta, SrcPortMeta, StatusMeta, UidMeta  });
        #endregion
    
    }
} // namespace Calranex.Aci
