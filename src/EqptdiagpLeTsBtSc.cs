/*
 * Represents one managed object of this class as typed fields, each with a static
 * property-metadata entry, and converts it to and from an XML element. Writable properties check
 * their value against a pattern attribute before storing it, then set a bit in the inherited
 * dirtyMask0 so that WriteXml in Dirty mode emits only changed attributes. Read-only values arrive
 * only through LoadFromXml, which assigns fields directly and skips both the pattern check and
 * dirty tracking. Unknown or unparsable attributes go to xtraProperty so they can be written back,
 * and nested elements become child objects through ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
#pragma warning disable 0693
	public class EqptdiagpLeTsBtSc : ManagedObject {
		/// <summary>
		/// The fields exposed only through getters (actnFailBm, childAction, freq, lcOwn, modTs,
		/// uid) are assigned nowhere but LoadFromXml, so they hold whatever the last loaded element
		/// carried.
		/// </summary>
		private string actnFailBm;
		private string adminSt;
		private string childAction;
		private string descr;
		private string diagsBm;
		private string freq;
		private string fullBm;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		/// <summary>
		/// Same privilege list that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };

        /// <summary>
        /// The pattern allows up to six comma-separated tokens, e.g. "cpu,sys-mem,none" matches as
        /// two "token," groups followed by one bare token.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295"});
 		 public string ActnFailBm {
		 	get {
		 		return actnFailBm;
		 	}
		} 
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295"});
        /// <summary>
        /// ValidateProperty in the setter enforces this anchored pattern by throwing
        /// ValidationException on a mismatch; RegularExpressionAttribute treats null and empty
        /// strings as valid, so both pass.
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
 		 public string AdminSt {
		 	get {
		 		return adminSt;
		 	}
		 	
		 	set {
		 		// Validation runs first, so a rejected value leaves both the field and the dirty
		 		// mask unchanged.
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
		 		// Bit 4 (0x10) is the bit WriteXml tests before writing adminSt in Dirty mode.
		 		dirtyMask0 |= FLD_MASK0_ADMINST;
		 		adminSt = value;
		 	}
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
 		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
 		 public string Descr {
		 	get {
		 		return descr;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
		 		dirtyMask0 |= FLD_MASK0_DESCR;
		 		descr = value;
		 	}
		}

        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295"});
 		[RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
 		 public string DiagsBm {
		 	get {
		 		return diagsBm;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
		 		dirtyMask0 |= FLD_MASK0_DIAGSBM;
		 		diagsBm = value;
		 	}
		}

        /// <summary>
        /// dn has no property or field in this class; it is inherited, written under dirty bit 0
        /// (1u), and feeds the rn derivation.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295"});
 		[RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
 		 public string FullBm {
		 	get {
		 		return fullBm;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
		 		dirtyMask0 |= FLD_MASK0_FULLBM;
		 		fullBm = value;
		 	}
		}

        /// <summary>
        /// Freq is read-only, so this pattern and the named values only describe what the server
        /// may send; nothing here checks them.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295"});
 		 public string Freq {
		 	get {
		 		return freq;
		 	}
		} 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
 		 public string LcOwn {
		 	get {
		 		return lcOwn;
		 	}
		} 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
 		 public string ModTs {
		 	get {
		 		return modTs;
		 	}
		} 
        /// <summary>
        /// Naming access: name is the value substituted into the "leBtSupDiags-{name}" rn template,
        /// and must be 1 to 64 characters when set.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"});
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
 		 public string Name {
		 	get {
		 		return name;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
		 		dirtyMask0 |= FLD_MASK0_NAME;
		 		name = value;
		 	}
		}

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
 		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
 		 public string OwnerKey {
		 	get {
		 		return ownerKey;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
		 		dirtyMask0 |= FLD_MASK0_OWNERKEY;
		 		ownerKey = value;
		 	}
		}

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"});
 		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
 		 public string OwnerTag {
		 	get {
		 		return ownerTag;
		 	}
		 	
		 	set {
		 		Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
		 		dirtyMask0 |= FLD_MASK0_OWNERTAG;
		 		ownerTag = value;
		 	}
		}

        /// <summary>
        /// rn is inherited and written under dirty bit 1 (2u); when empty it is derived from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// status is inherited with no property here; WriteXml emits it under dirty bit 2 (4u).
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// uid is parsed with XmlConvert.ToUInt16, so a value outside 0–65535 fails to load and
        /// lands in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
 		 public ushort Uid {
		 	get {
		 		return uid;
		 	}
		} 
		/// <summary>
		/// Appends to the inherited child collection only; unlike the parent constructor, it does
		/// not set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public EqptdiagpLeTsBtSc()
		{
		}

		/// <summary>
		/// Links both ways: the new object records its parent, and the parent's collection receives
		/// the new object.
		/// </summary>
		public EqptdiagpLeTsBtSc(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The rn template here matches the string MakeRn builds from name.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsBtSc", "eqptdiagpLeTsBtSc", "leBtSupDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultDelegate" }
		  , new string[]{ "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" }
		  ,new AciPropertyMeta[]{ ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

		/// <summary>
		/// Sets all eleven tracked bits, so a Dirty write then emits every attribute that Dirty
		/// mode can emit; attributes written only under All still stay out.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private const uint FLD_MASK0_ADMINST = 1u << 4;
		private const uint FLD_MASK0_DESCR = 1u << 5;
		private const uint FLD_MASK0_DIAGSBM = 1u << 6;
		private const uint FLD_MASK0_FULLBM = 1u << 7;
		private const uint FLD_MASK0_NAME = 1u << 8;
		private const uint FLD_MASK0_OWNERKEY = 1u << 9;
		private const uint FLD_MASK0_OWNERTAG = 1u << 10;
		 /// <summary>
		 /// 2047 is bits 0–10: dn, rn, status, extra properties, and the seven writable properties
		 /// at bits 4–10.
		 /// </summary>
		 private const uint FLD_MASK0 = 2047u;

		/// <summary>
		/// Writes under this class's own element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptdiagpLeTsBtSc", option); 
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
 			// A clean object in Dirty mode writes nothing, not even its element, so its children
 			// are skipped too.
 			if (option == WriteXmlOption.Dirty && !IsDirty())
 				return;

			w.WriteStartElement(localName);
 			// Read-only attributes are written only under All and never in Dirty mode, whatever
 			// the mask holds.
 			if (option == WriteXmlOption.All) {
 				w.WriteAttributeString("actnFailBm", actnFailBm);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10u) != 0) {
 				w.WriteAttributeString("adminSt", adminSt);
 			}
 			if (option == WriteXmlOption.All) {
 				w.WriteAttributeString("childAction", childAction);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20u) != 0) {
 				w.WriteAttributeString("descr", descr);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40u) != 0) {
 				w.WriteAttributeString("diagsBm", diagsBm);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
 				w.WriteAttributeString("dn", dn);
 			}
 			if (option == WriteXmlOption.All) {
 				w.WriteAttributeString("freq", freq);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80u) != 0) {
 				w.WriteAttributeString("fullBm", fullBm);
 			}
 			if (option == WriteXmlOption.All) {
 				w.WriteAttributeString("lcOwn", lcOwn);
 			}
 			if (option == WriteXmlOption.All) {
 				w.WriteAttributeString("modTs", modTs);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x100u) != 0) {
 				w.WriteAttributeString("name", name);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x200u) != 0) {
 				w.WriteAttributeString("ownerKey", ownerKey);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x400u) != 0) {
 				w.WriteAttributeString("ownerTag", ownerTag);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
 				// When rn is empty, it is cut from dn: the pattern removes the longest prefix that
 				// ends in a '/' outside square brackets, so "a/b-[x/y]/c-z" gives "c-z". The '/'
 				// inside the brackets cannot end the match because the balancing group d is still
 				// open there.
 				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
 			}
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
 				w.WriteAttributeString("status", status);
 			}
 			// If uid failed to parse on load, the raw text sits in xtraProperty under "Uid", and
 			// the loop below writes it. Skipping here keeps uid from appearing twice; e.g.
 			// uid="70000" overflows ushort and comes back out unchanged.
 			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
 				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
 			}
 			// Dirty bit 3 (8u) gates all extra attributes as one group; none are written one by
 			// one.
 			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
 				foreach (string key in xtraProperty.Keys) {
 					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
 				}
 			}
			// Children receive the same option, so in Dirty mode each child decides on its own
			// whether to write itself.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {				
						// Must be read before MoveToNextAttribute, because on an attribute node
						// IsEmptyElement is always false.
						bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);	
			// Each field is assigned directly, so no pattern check runs and no dirty bit is set; a
			// freshly loaded object writes nothing in Dirty mode until changed or marked.
			while (r.MoveToNextAttribute()) {
			     try { switch (r.Name) {
					 case "actnFailBm":
						 actnFailBm = r.Value;
						 break;
					 case "adminSt":
						 adminSt = r.Value;
						 break;
					 case "childAction":
						 childAction = r.Value;
						 break;
					 case "descr":
						 descr = r.Value;
						 break;
					 case "diagsBm":
						 diagsBm = r.Value;
						 break;
					 case "dn":
						 dn = r.Value;
						 break;
					 case "freq":
						 freq = r.Value;
						 break;
					 case "fullBm":
						 fullBm = r.Value;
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
						 // Derivation from dn works only if the dn attribute came earlier in the
						 // element than rn; otherwise dn is still unset here and the empty value
						 // is kept.
						 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						 break;
					 case "status":
						 status = r.Value;
						 break;
					 case "uid":
						 // A non-numeric value throws FormatException and one above 65535 throws
						 // OverflowException; the catch below then keeps the text.
						 uid = XmlConvert.ToUInt16(r.Value);
						 break;
					 	default:
 						 // Attributes this class does not know are kept under a capitalized key,
 						 // so WriteXml can send them back with the first letter lowercased.
 						 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						 break;
				 }	
			} catch (Exception) {
				 // Reached when parsing fails or Add meets a key it already holds; the raw value
				 // is stored by indexer under the capitalized name, so loading goes on with the
				 // next attribute.
				 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	
			}	
			}
	
			// An empty element has no children and no end tag, so reading further would consume
			// the nodes that follow it.
			if (isEmptyElement) return;

			// Stops at the first EndElement, which is this element's own close, because each
			// child's LoadFromXml consumes its whole subtree. Text and other non-element nodes are
			// skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name picks the class. The child joins the collection before loading,
				// and its parent is not set here.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
 		{
  			// A null name yields "leBtSupDiags-", since string.Format writes null as empty.
  			return string.Format("leBtSupDiags-{0}", this.name);
 		}

		public string MakePDn()
		{
			// Returns the constant text "None" for every object; it never uses dn or the parent.
			return string.Format("None");
		}

#pragma warning restore 0693
	}
}
