/*
 * Models one trigger absolute-window object in memory, filled from XML and written back as XML.
 * Public setters check each writable value against its RegularExpression attribute and set a bit
 * in dirtyMask0. LoadFromXml assigns fields directly, so loaded values are neither validated nor
 * marked dirty. WriteXml picks attributes by option: All writes every field, while Dirty writes
 * only flagged ones and skips the object when nothing is flagged. Attributes with unknown names or
 * unparseable values are kept in xtraProperty and echoed back, and nested elements become child
 * objects through ClassFactory.
 */
namespace Calranex.Aci
{ 
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.Text.RegularExpressions;
	using System.Xml;

	/// <summary>
	/// 	Trigger absolute window definition
	/// </summary>
	public class TrigAbsWindowP : ManagedObject {
		/// <summary>
		/// Creates an unattached object whose string fields stay null and whose uid stays 0 until
		/// set or loaded.
		/// </summary>
		public TrigAbsWindowP() {
		}
		
		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is registered
		/// with the parent; pMo is dereferenced, so it must not be null.
		/// </summary>
		public TrigAbsWindowP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// The second argument matches the attribute name used in WriteXml and LoadFromXml; for
		/// ConcurCap the keywords defaultValue and unlimited and the range 0-65535 are the same
		/// values its RegularExpression accepts.
		/// </summary>
		public static readonly AciPropertyMeta ConcurCapMeta = new AciPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "unlimited"}, new string[] {"0-65535"});
		public static readonly AciPropertyMeta DateMeta = new AciPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta JobCountMeta = new AciPropertyMeta("JobCount", "jobCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ProcBreakMeta = new AciPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {"defaultValue", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ProcCapMeta = new AciPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "unlimited"}, new string[] {"0-65535"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TimeCapMeta = new AciPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {"defaultValue", "unlimited"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming template abswinp-{name} matches what MakeRn builds, so a window named w1 has
		/// rn abswinp-w1.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TrigAbsWindowP", "trigAbsWindowP", "abswinp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"TrigRtWindowStarted"}, new string[] {"admin"},
			new AciPropertyMeta[] {
				ConcurCapMeta, 
				DateMeta, 
				DnMeta, 
				JobCountMeta, 
				LcOwnMeta, 
				ModTsMeta, 
				NameMeta, 
				ProcBreakMeta, 
				ProcCapMeta, 
				RnMeta, 
				StatusMeta, 
				TimeCapMeta, 
				UidMeta
			}
		);
		/// <summary>
		/// Backing fields keep attribute text as received; only uid is parsed, as a ushort, so it
		/// holds 0 to 65535.
		/// </summary>
		private string childAction;
		private string concurCap;
		private string date;
		private string jobCount;
		private string lcOwn;
		private string modTs;
		private string name;
		private string procBreak;
		private string procCap;
		private string timeCap;
		private ushort uid;
		/// <summary>
		/// Bits 0 to 3 are shared flags that WriteXml reads for dn, rn, status and the extra
		/// properties; bits 4 to 9 belong to this class's writable properties, so FLD_MASK0 is 1 +
		/// 2 + 4 + ... + 512 = 1023.
		/// </summary>
		private const uint FLD_MASK0_CONCURCAP = 1u << 4;
		private const uint FLD_MASK0_DATE = 1u << 5;
		private const uint FLD_MASK0_NAME = 1u << 6;
		private const uint FLD_MASK0_PROCBREAK = 1u << 7;
		private const uint FLD_MASK0_PROCCAP = 1u << 8;
		private const uint FLD_MASK0_TIMECAP = 1u << 9;
		private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3 | FLD_MASK0_CONCURCAP | FLD_MASK0_DATE | FLD_MASK0_NAME | FLD_MASK0_PROCBREAK | FLD_MASK0_PROCCAP | FLD_MASK0_TIMECAP;

		/// <summary>
		/// Mark all the properties as dirty.
		/// New value will be updated to the server.
		/// </summary>
		public override void MarkDirty() {
			// After this, a Dirty write emits every writable attribute plus dn, rn, status and the
			// extras; childAction, jobCount, lcOwn, modTs and uid have no bit and appear only in
			// an All write.
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// <summary>
		/// The pattern is checked by Validator on the text. It takes a number in range or a keyword
		/// such as "unlimited" from the meta list, which can also be loaded from XML.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
		public string ConcurCap {
			get {
				return this.concurCap;
			}
			// The pattern takes 0 to 65535 without leading zeros: 65535 passes through the
			// 6553[0-5] branch, while 65536 and 007 match no branch, so ValidateProperty throws a
			// ValidationException.
			set {
				// Validation runs before the dirty bit and the field are set, so a rejected value
				// leaves both unchanged. A null value passes, because RegularExpression treats null
				// as valid.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ConcurCap"});
				this.dirtyMask0 |= FLD_MASK0_CONCURCAP;
				this.concurCap = value;
			}
		}

		/// <summary>
		/// Sets the bit with no pattern check, so any string, null included, is stored; the date
		/// format appears only in DateMeta.
		/// </summary>
		public string Date {
			get {
				return this.date;
			}
			set {
				this.dirtyMask0 |= FLD_MASK0_DATE;
				this.date = value;
			}
		}

		/// <summary>
		/// JobCount, LcOwn and ModTs have no setters and change only through LoadFromXml.
		/// </summary>
		public string JobCount {
			get {
				return this.jobCount;
			}
		}

		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		/// <summary>
		/// Allows 1 to 16 letters, digits, hyphens, dots, colons or underscores; MakeRn builds the
		/// rn from this value, so changing the name changes what MakeRn returns.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
		public string Name {
			get {
				return this.name;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		/// <summary>
		/// Accepts a day count of any number of digits, then hh:mm:ss, then a dot with optional
		/// three-digit milliseconds, or defaultValue or none; 1:02:30:00.500 and 1:02:30:00. pass,
		/// while 1:24:00:00.000 fails because the hour branch stops at 23.
		/// </summary>
		[RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|none)$")]
		public string ProcBreak {
			get {
				return this.procBreak;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcBreak"});
				this.dirtyMask0 |= FLD_MASK0_PROCBREAK;
				this.procBreak = value;
			}
		}

		/// <summary>
		/// Same 0 to 65535 rule as ConcurCap; for example 1000 passes via [1-9][0-9]{1,3}.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
		public string ProcCap {
			get {
				return this.procCap;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcCap"});
				this.dirtyMask0 |= FLD_MASK0_PROCCAP;
				this.procCap = value;
			}
		}

		/// <summary>
		/// Same duration form as ProcBreak, but the keyword alternative is unlimited instead of
		/// none.
		/// </summary>
		[RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|unlimited)$")]
		public string TimeCap {
			get {
				return this.timeCap;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TimeCap"});
				this.dirtyMask0 |= FLD_MASK0_TIMECAP;
				this.timeCap = value;
			}
		}

		/// <summary>
		/// Read-only; only a successfully parsed uid attribute in LoadFromXml sets it.
		/// </summary>
		public ushort Uid {
			get {
				return this.uid;
			}
		}

		/// <summary>
		/// Appends to the child list without setting the child's parent, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		#region ManagedObject implementation
		/// <summary>
		/// Uses trigAbsWindowP as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "trigAbsWindowP", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// When IsDirty reports false in Dirty mode, nothing is written, children included.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			
			// Read-only attributes such as childAction are written only for All; the writable ones
			// are written for any option except Dirty, and for Dirty only when their bit is set.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CONCURCAP) != 0) {
				w.WriteAttributeString("concurCap", this.concurCap);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DATE) != 0) {
				w.WriteAttributeString("date", this.date);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u << 0) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("jobCount", this.jobCount);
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
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PROCBREAK) != 0) {
				w.WriteAttributeString("procBreak", this.procBreak);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PROCCAP) != 0) {
				w.WriteAttributeString("procCap", this.procCap);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u << 1) != 0) {
				// With an empty rn and a set dn, rn comes from dn by removing the longest prefix
				// that ends in a slash outside square brackets: a/b/abswinp-w1 gives abswinp-w1,
				// and in a/[x/y]/c the bracketed slash cannot end the prefix, so the result is c.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u << 2) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TIMECAP) != 0) {
				w.WriteAttributeString("timeCap", this.timeCap);
			}
			// A Uid extra property exists after a uid attribute failed to parse on load; skipping
			// here lets the extras loop write that text, so the attribute appears once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u << 3) != 0) {
				// Keys are stored with an upper-case first letter, so FirstCharLower turns a
				// stored key such as Foo back into the attribute name foo.
				foreach (string xtraProp in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
				}
			}
			// Children go inside this element, before it is closed, using the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly, bypassing the setters, so values are not validated and
			// no dirty bits are set.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "concurCap":
							this.concurCap = r.Value;
							break;
						case "date":
							this.date = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "jobCount":
							this.jobCount = r.Value;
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
						case "procBreak":
							this.procBreak = r.Value;
							break;
						case "procCap":
							this.procCap = r.Value;
							break;
						case "rn":
							// The dn fallback works only if dn was already read, that is, if the
							// dn attribute comes before rn in the element.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "timeCap":
							this.timeCap = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws on text that is not a whole number from 0
							// to 65535; the catch then keeps the text as the Uid extra property
							// and uid keeps its previous value.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept so they can be written back.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Also reached when Add in the default branch meets an existing key:
					// attributes Foo and foo both map to key Foo, and the indexer lets the later
					// one win.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content to read, so the reader is left on its last
			// attribute.
			if (isEmpty) {
				return;
			}
			// Reads until this element's end tag, skipping text, comments and whitespace; each
			// nested element is built by ClassFactory from its tag name, added to the child list,
			// then loaded with the same handle.
			while (r.Read() && r.NodeType != XmlNodeType.EndElement) {
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the rn from name: name w1 gives abswinp-w1, and a null name gives abswinp-
		/// because string.Format writes null as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format("abswinp-{0}", this.name);
		}

		/// <summary>
		/// Returns the fixed text None without consulting the parent or dn.
		/// </summary>
		public string MakePDn() {
			string dn = "None";
			return dn;
		}
		#endregion
	}
}
