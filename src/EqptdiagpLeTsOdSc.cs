/*
 * Holds the policy settings for on-demand diagnostics as a managed object, with typed properties,
 * static metadata and XML round-tripping. Each writable property's setter checks the value against
 * its regular-expression attribute and sets its bit in dirtyMask0. WriteXml reads those bits: in
 * Dirty mode it writes only the changed attributes, and in All mode it also writes the read-only
 * state. LoadFromXml fills the fields straight from the XML attributes, with no validation and no
 * dirty marking, keeps any unknown or unparsable attribute in xtraProperty, and then builds child
 * objects through ClassFactory. MakeRn and MakePDn build this object's relative name and its fixed
 * parent name.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;
namespace Calranex.Aci
{
	#region ClassMeta
	/// <summary>
	/// This class maintains the policy configuration for on-demand diagnostics on the LEAF nodes.
	/// 
	/// </summary>
	public class EqptdiagpLeTsOdSc: ManagedObject
	{

		public EqptdiagpLeTsOdSc() : base() { }

		/// <summary>
		/// Links the new object both ways: it records pMo as its parent and adds itself to pMo's
		/// collection, so pMo must not be null.
		/// </summary>
		public EqptdiagpLeTsOdSc(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#region Properties

		/// <summary>
		/// Holds the same role names as the privilege list passed to Meta at the end of the class;
		/// if one list changes, the other must change with it.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" };
		/// <summary>
		/// Replaces the whole mask rather than OR-ing into it, so every writable attribute counts
		/// as changed. The mask also sets the four low bits, which cover dn, rn, status and the
		/// extra properties. A later Dirty-mode WriteXml therefore writes all of them.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Read-only, so there is no setter: the field is set only by LoadFromXml. The pattern
		/// accepts a comma-separated list of up to six tokens, for example "cpu,sys-mem".
		/// </summary>
		public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);
		public string ActnFailBm
		{
			get
			{
				return actnFailBm;
			}
		}
		/// <summary>
		/// No pattern is given here; the allowed values come from the enumeration list, and the
		/// attribute on the property enforces the same set.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// The attribute adds ^ and $ around the metadata's choices, so the whole string must
		/// match, not just part of it.
		/// </summary>
		[RegularExpression("^(defaultValue|start|stop|suspend)$")]
		public string AdminSt
		{
			get
			{
				return adminSt;
			}
			set
			{
				// Validation runs first and throws ValidationException on a mismatch. A rejected
				// value therefore leaves both the field and the dirty bit as they were.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
				// OR-ing in the bit keeps any earlier changes marked; the bit decides whether
				// WriteXml writes adminSt in Dirty mode.
				dirtyMask0 |= (uint)FLD_MASK0_ADMINST; 
				adminSt = value;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= (uint)FLD_MASK0_DESCR; 
				descr = value;
			}
		}
		public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Same list grammar as ActnFailBm, but writable. "sys-mem,cpu" passes, while "memory"
		/// throws at validation.
		/// </summary>
		[RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
		public string DiagsBm
		{
			get
			{
				return diagsBm;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
				dirtyMask0 |= (uint)FLD_MASK0_DIAGSBM; 
				diagsBm = value;
			}
		}
		/// <summary>
		/// Dn has metadata only; the dn field comes from the base class, and WriteXml uses base bit
		/// 1 to decide whether to write it.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" }
		);
		/// <summary>
		/// Read-only, so it is written only in All mode and set only from XML.
		/// </summary>
		public string Freq
		{
			get
			{
				return freq;
			}
		}
		public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
		public string FullBm
		{
			get
			{
				return fullBm;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
				dirtyMask0 |= (uint)FLD_MASK0_FULLBM; 
				fullBm = value;
			}
		}
		public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string InclDisruptive
		{
			get
			{
				return inclDisruptive;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InclDisruptive" });
				dirtyMask0 |= (uint)FLD_MASK0_INCLDISRUPTIVE; 
				inclDisruptive = value;
			}
		}
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
		);
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
		);
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		/// <summary>
		/// Naming access: name is the key that MakeRn appends to "leOdSupDiags-". The attribute
		/// requires 1 to 64 characters from letters, digits and "-.:_".
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= (uint)FLD_MASK0_NAME; 
				name = value;
			}
		}
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= (uint)FLD_MASK0_OWNERKEY; 
				ownerKey = value;
			}
		}
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" }
		);

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= (uint)FLD_MASK0_OWNERTAG; 
				ownerTag = value;
			}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Status has no property here; the status field comes from the base class, and WriteXml
		/// writes it when bit 4 is set.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);
		public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
		);
		public string TriggerTS
		{
			get
			{
				return triggerTS;
			}
		}
		/// <summary>
		/// The only numeric property. LoadFromXml parses it with XmlConvert.ToUInt16, so a value
		/// outside 0 to 65535 ends up in xtraProperty instead.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		#endregion


		#region Instance Variables
		/// <summary>
		/// These fields are set either by the validating setters or, with no checks at all, by
		/// LoadFromXml.
		/// </summary>
		private string actnFailBm;
		private string adminSt;
		private string childAction;
		private string descr;
		private string diagsBm;
		private string freq;
		private string fullBm;
		private string inclDisruptive;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string triggerTS;
		private ushort uid;
		#endregion

		#region constants

		/// <summary>
		/// The writable-field bits start at 4 because WriteXml uses bits 0 to 3 for dn (1), rn (2),
		/// status (4) and the extra properties (8).
		/// </summary>
		private const uint FLD_MASK0_ADMINST = (uint)1 << 4;

		private const uint FLD_MASK0_DESCR = (uint)1 << 5;

		private const uint FLD_MASK0_DIAGSBM = (uint)1 << 6;

		private const uint FLD_MASK0_FULLBM = (uint)1 << 7;

		private const uint FLD_MASK0_INCLDISRUPTIVE = (uint)1 << 8;

		private const uint FLD_MASK0_NAME = (uint)1 << 9;

		private const uint FLD_MASK0_OWNERKEY = (uint)1 << 10;

		private const uint FLD_MASK0_OWNERTAG = (uint)1 << 11;
		/// <summary>
		/// 0xFu plus bits 4 to 11 gives 0xFFF, the value MarkDirty stores to mark every tracked
		/// attribute at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_DIAGSBM | FLD_MASK0_FULLBM | FLD_MASK0_INCLDISRUPTIVE | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG;

		#endregion

		/// <summary>
		/// Adds to the child collection without setting the child's parent, unlike the
		/// parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		/// <summary>
		/// Writes the element under this class's own XML name, the same name Meta uses.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptdiagpLeTsOdSc",option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	
		{
            // In Dirty mode, an object the base class does not report as dirty writes nothing, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
			w.WriteStartElement(localName);
			// Read-only attributes are written only in All mode. Writable ones are written in
			// every mode except Dirty, and in Dirty mode only when their bit is set.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("actnFailBm", this.actnFailBm);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_ADMINST) != 0)
				w.WriteAttributeString("adminSt", this.adminSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", this.descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_DIAGSBM) != 0)
				w.WriteAttributeString("diagsBm", this.diagsBm);
			// Bits 1, 2, 4 and 8 have no named constant here; they are the base-field bits that
			// FLD_MASK0 covers through 0xFu.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("freq", this.freq);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_FULLBM) != 0)
				w.WriteAttributeString("fullBm", this.fullBm);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_INCLDISRUPTIVE) != 0)
				w.WriteAttributeString("inclDisruptive", this.inclDisruptive);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", this.name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_OWNERKEY) != 0)
				w.WriteAttributeString("ownerKey", this.ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0  & FLD_MASK0_OWNERTAG) != 0)
				w.WriteAttributeString("ownerTag", this.ownerTag);
			// When rn is empty but dn is not, the regex removes everything up to the last "/"
			// outside square brackets. For example, dn "uni/fabric/leOdSupDiags-x" gives
			// "leOdSupDiags-x", and "a/b-[c/d]" gives "b-[c/d]", because the balancing group skips
			// slashes while inside brackets.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("triggerTS", this.triggerTS);
			// A uid that failed to parse sits in xtraProperty under "Uid". Skipping the field here
			// stops "uid" being written twice, since the loop below writes the raw text instead.
			// For example, "70000" overflows ToUInt16 and comes back out as uid="70000".
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((long)this.uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
			{
				// Extra keys were stored with the first letter upper-cased; lowering it restores
				// the attribute name, for example "Uid" back to "uid".
				foreach (string key in this.xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
			}
			// Children are written inside this element, before the end tag, and receive the same
			// option, so Dirty filtering applies at every level.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Reads this element's attributes, then its child elements. It leaves the reader on this
		/// element's end tag, or on the element itself if it was empty.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before the attribute loop: once the reader moves onto an attribute,
			// IsEmptyElement no longer describes the element.
			bool IsEmpty = r.IsEmptyElement;
			// The handle is set before any parsing, and the same handle is passed to each child.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch (r.Name)
				{

				case "actnFailBm":
							this.actnFailBm = r.Value;
					break;

				case "adminSt":
							this.adminSt = r.Value;
					break;

				case "childAction":
							this.childAction = r.Value;
					break;

				case "descr":
							this.descr = r.Value;
					break;

				case "diagsBm":
							this.diagsBm = r.Value;
					break;

				case "dn":
							this.dn = r.Value;
					break;

				case "freq":
							this.freq = r.Value;
					break;

				case "fullBm":
							this.fullBm = r.Value;
					break;

				case "inclDisruptive":
							this.inclDisruptive = r.Value;
					break;

				case "lcOwn":
							this.lcOwn = r.Value;
					break;

				case "modTs":
							this.modTs = r.Value;
					break;

				case "monPolDn":
							this.monPolDn = r.Value;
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
							// Uses the same dn-trimming regex as WriteXml, but only when the rn
							// attribute itself is empty. The derived value depends on dn having
							// been read earlier.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;

				case "status":
							this.status = r.Value;
					break;

				case "triggerTS":
							this.triggerTS = r.Value;
					break;

				case "uid":
							// A non-numeric or out-of-range value throws here; the catch below
							// stores the raw text under "Uid" instead of stopping the load.
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;

					default:
						// Add throws on a repeated key; the catch then overwrites through the
						// indexer, so the last occurrence wins. The catch also receives any
						// exception from the cases above.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An element with no content has no children and no end tag, so reading further would
			// run into the parent's content.
			if (IsEmpty) return;
			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own end tag, so the first end tag seen
				// here belongs to this element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// Children are built by element name through the factory and loaded recursively,
				// so nested objects of any registered class are kept.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// For example, name "diag1" gives "leOdSupDiags-diag1", which matches the
		/// "leOdSupDiags-{name}" template in Meta. If name is null, the result is just
		/// "leOdSupDiags-".
		/// </summary>
		public override string MakeRn()
		{
			string rn = "leOdSupDiags-" + this.name;
			return rn;
		}
		/// <summary>
		/// The parent name is fixed, so every object of this class sits under "uni/fabric" whatever
		/// its name.
		/// </summary>
		public string MakePDn()
		{
			string pDn = "uni/fabric";
			return pDn;
		}
		#region MetaData
		/// <summary>
		/// Ties the class's XML name, its rn template, the allowed child classes, its privileges
		/// and all 18 property metadata entries into one descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsOdSc", "eqptdiagpLeTsOdSc", "leOdSupDiags-{name}" , _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsSupCOdDiag","FaultCounts","FaultDelegate","HealthInst"}, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" }, new AciPropertyMeta[]{ 
		ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta }); 
		#endregion

	}
	#endregion

}
