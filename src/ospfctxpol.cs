/*
 * Holds the settings of one ospfCtxPol object and moves them to and from XML. Each writable
 * property checks a new value against its regular expression, then sets its own bit in the
 * inherited dirtyMask0, so that WriteXml with the Dirty option emits only the attributes that
 * changed. The read-only fields are filled only by LoadFromXml, which copies attributes straight
 * into the fields. That method keeps unknown or unparsable attributes in xtraProperty and builds
 * child objects through ClassFactory. The static meta objects describe each property and the class
 * for code that works from metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
namespace Calranex.Aci {
	public class OspfCtxPol : ManagedObject {
		/// <summary>
		/// Numeric settings are stored as strings, so one field can hold either a number or the
		/// word defaultValue, as the setter patterns allow.
		/// </summary>
		private string bwRef;
		private string childAction;
		private string descr;
		private string dist;
		private string grCtrl;
		private string lcOwn;
		private string lsaArrivalIntvl;
		private string lsaGpPacingIntvl;
		private string lsaHoldIntvl;
		private string lsaMaxIntvl;
		private string lsaStartIntvl;
		private string maxEcmp;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string spfHoldIntvl;
		private string spfInitIntvl;
		private string spfMaxIntvl;
		/// <summary>
		/// uid is the only non-string field: LoadFromXml parses it with XmlConvert.ToUInt16, so
		/// text such as 70000 (above 65535) or abc ends up in xtraProperty instead.
		/// </summary>
		private System.UInt16 uid;

		public OspfCtxPol() { }

		/// <summary>
		/// The link is made both ways: this object records pMo as its parent and then joins pMo's
		/// children. pMo must not be null, because its AddManagedObject is called.
		/// </summary>
		public OspfCtxPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets bits 0 to 19. Bits 0 to 3 gate dn, rn, status and the extra attributes in WriteXml,
		/// and bits 4 to 19 gate the sixteen writable properties, so a later Dirty write treats
		/// every attribute as changed.
		/// </summary>
		public override void MarkDirty() {dirtyMask0 = FLD_MASK0;}

		/// <summary>
		/// Accepts 1 to 4000000 without leading zeros, or defaultValue. [1-9] gives 1-9, the next
		/// branch 10-999999, [1-3] followed by six digits 1000000-3999999, then 4000000 itself.
		/// Both 4000001 and 0 fail.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,5}|[1-3][0-9]{6}|4000000|defaultValue)$")]
		public string BwRef {
			get {
					return bwRef;
			}
			set { 
				// ValidateProperty throws ValidationException on a mismatch before the dirty bit
				// or the field changes, so a rejected value leaves the object as it was.
				// RegularExpressionAttribute passes null and empty strings without matching them.
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "BwRef"});
				dirtyMask0 |= FLD_MASK0_BWREF;
				bwRef = value;
			}
		}
		/// <summary>
		/// The range 1-4000000 and the defaultValue constant restate the setter pattern. Nothing in
		/// this class checks one against the other.
		/// </summary>
		public static readonly AciPropertyMeta BwRefMeta = new AciPropertyMeta(
			"BwRef", 
			"bwRef", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-4000000"});

		/// <summary>
		/// Has no setter: childAction is filled only by LoadFromXml and written only under
		/// WriteXmlOption.All.
		/// </summary>
		protected internal string ChildAction {
			get {
					return childAction;
			}
		}

		/// <summary>
		/// Allows up to 128 characters from letters, digits, space and the listed punctuation.
		/// Quotes, apostrophes, angle brackets, equals signs, square brackets, caret and backtick
		/// are outside the set.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
					return descr;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr", 
			"descr", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts 1 to 255 or defaultValue, in the branches 1-9, 10-99, 100-199, 200-249 and
		/// 250-255. Both 0 and 256 fail.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
		public string Dist {
			get {
					return dist;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "Dist"});
				dirtyMask0 |= FLD_MASK0_DIST;
				dist = value;
			}
		}
		public static readonly AciPropertyMeta DistMeta = new AciPropertyMeta(
			"Dist", 
			"dist", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-255"});

		/// <summary>
		/// There is no Dn property here: the inherited dn field is only read and written by
		/// LoadFromXml and WriteXml.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", 
			"dn", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Allows an empty value, defaultValue or helper, or two of these joined by one comma, such
		/// as defaultValue,helper. Because the second part is optional, helper followed by a comma
		/// also matches.
		/// </summary>
		[RegularExpression(@"^((defaultValue|helper),){0,1}(defaultValue|helper){0,1}$")]
		public string GrCtrl {
			get {
					return grCtrl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "GrCtrl"});
				dirtyMask0 |= FLD_MASK0_GRCTRL;
				grCtrl = value;
			}
		}
		public static readonly AciPropertyMeta GrCtrlMeta = new AciPropertyMeta(
			"GrCtrl", 
			"grCtrl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"((defaultValue|helper),){0,1}(defaultValue|helper){0,1}",
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Read-only. The meta lists the expected values, but LoadFromXml stores whatever text
		/// arrives.
		/// </summary>
		public string LcOwn {
			get {
					return lcOwn;
			}
		}
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", 
			"lcOwn", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			null,
			new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts 10 to 600000 or defaultValue. There is no single-digit branch, so 5 fails.
		/// [1-9][0-9]{1,4} gives 10-99999 and [1-5][0-9]{5} gives 100000-599999.
		/// </summary>
		[RegularExpression(@"^([1-9][0-9]{1,4}|[1-5][0-9]{5}|600000|defaultValue)$")]
		public string LsaArrivalIntvl {
			get {
					return lsaArrivalIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "LsaArrivalIntvl"});
				dirtyMask0 |= FLD_MASK0_LSAARRIVALINTVL;
				lsaArrivalIntvl = value;
			}
		}
		public static readonly AciPropertyMeta LsaArrivalIntvlMeta = new AciPropertyMeta(
			"LsaArrivalIntvl", 
			"lsaArrivalIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"10-600000"});

		/// <summary>
		/// Accepts 1 to 1800: the branches are 1-9, 10-999, then 1[0-7] followed by two digits for
		/// 1000-1799, then 1800.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,2}|1[0-7][0-9]{2}|1800|defaultValue)$")]
		public string LsaGpPacingIntvl {
			get {
					return lsaGpPacingIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "LsaGpPacingIntvl"});
				dirtyMask0 |= FLD_MASK0_LSAGPPACINGINTVL;
				lsaGpPacingIntvl = value;
			}
		}
		public static readonly AciPropertyMeta LsaGpPacingIntvlMeta = new AciPropertyMeta(
			"LsaGpPacingIntvl", 
			"lsaGpPacingIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-1800"});

		/// <summary>
		/// Accepts 50 to 30000: [5-9][0-9] starts at 50, so 49 fails, and [1-2] followed by four
		/// digits reaches 29999 before 30000.
		/// </summary>
		[RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,3}|[1-2][0-9]{4}|30000|defaultValue)$")]
		public string LsaHoldIntvl {
			get {
					return lsaHoldIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "LsaHoldIntvl"});
				dirtyMask0 |= FLD_MASK0_LSAHOLDINTVL;
				lsaHoldIntvl = value;
			}
		}
		public static readonly AciPropertyMeta LsaHoldIntvlMeta = new AciPropertyMeta(
			"LsaHoldIntvl", 
			"lsaHoldIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"50-30000"});

		/// <summary>
		/// Uses the same pattern and range as LsaHoldIntvl and is checked on its own, with no
		/// comparison between the two.
		/// </summary>
		[RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,3}|[1-2][0-9]{4}|30000|defaultValue)$")]
		public string LsaMaxIntvl {
			get {
					return lsaMaxIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "LsaMaxIntvl"});
				dirtyMask0 |= FLD_MASK0_LSAMAXINTVL;
				lsaMaxIntvl = value;
			}
		}
		public static readonly AciPropertyMeta LsaMaxIntvlMeta = new AciPropertyMeta(
			"LsaMaxIntvl", 
			"lsaMaxIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"50-30000"});

		/// <summary>
		/// Accepts 0 to 5000. This is the only numeric pattern in the class that takes 0, through
		/// its lone [0-9] branch.
		/// </summary>
		[RegularExpression(@"^([0-9]|[1-9][0-9]{1,2}|[1-4][0-9]{3}|5000|defaultValue)$")]
		public string LsaStartIntvl {
			get {
					return lsaStartIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "LsaStartIntvl"});
				dirtyMask0 |= FLD_MASK0_LSASTARTINTVL;
				lsaStartIntvl = value;
			}
		}
		public static readonly AciPropertyMeta LsaStartIntvlMeta = new AciPropertyMeta(
			"LsaStartIntvl", 
			"lsaStartIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"0-5000"});

		/// <summary>
		/// Accepts 1 to 16 through the branches 1-9 and 10-16. Both 0 and 17 fail.
		/// </summary>
		[RegularExpression(@"^([1-9]|1[0-6]|defaultValue)$")]
		public string MaxEcmp {
			get {
					return maxEcmp;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "MaxEcmp"});
				dirtyMask0 |= FLD_MASK0_MAXECMP;
				maxEcmp = value;
			}
		}
		public static readonly AciPropertyMeta MaxEcmpMeta = new AciPropertyMeta(
			"MaxEcmp", 
			"maxEcmp", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-16"});

		/// <summary>
		/// Read-only. The meta pattern describes yyyy-MM-ddTHH:mm:ss with optional three-digit
		/// fractions and an optional +hh:mm offset, or the constant never.
		/// </summary>
		public string ModTs {
			get {
					return modTs;
			}
		}
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", 
			"modTs", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never"},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts 1 to 64 letters, digits, hyphens, dots, colons or underscores. This is the
		/// naming property: MakeRn appends this value to build the relative name.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
					return name;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name", 
			"name", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Uses the same character set and 128-character limit as Descr. OwnerTag below uses the
		/// same set but stops at 64.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
					return ownerKey;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey", 
			"ownerKey", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[]{"0-4294967295"});

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
					return ownerTag;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag", 
			"ownerTag", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// rn has no property here. When it is empty and dn is known, WriteXml and LoadFromXml
		/// derive it from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", 
			"rn", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts 1 to 600000 through the branches 1-9, 10-99999, 100000-599999 and 600000. The
		/// value 600001 fails.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,4}|[1-5][0-9]{5}|600000|defaultValue)$")]
		public string SpfHoldIntvl {
			get {
					return spfHoldIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "SpfHoldIntvl"});
				dirtyMask0 |= FLD_MASK0_SPFHOLDINTVL;
				spfHoldIntvl = value;
			}
		}
		public static readonly AciPropertyMeta SpfHoldIntvlMeta = new AciPropertyMeta(
			"SpfHoldIntvl", 
			"spfHoldIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-600000"});

		/// <summary>
		/// Uses the same pattern as SpfHoldIntvl. Each of the three spf values is validated
		/// separately.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,4}|[1-5][0-9]{5}|600000|defaultValue)$")]
		public string SpfInitIntvl {
			get {
					return spfInitIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "SpfInitIntvl"});
				dirtyMask0 |= FLD_MASK0_SPFINITINTVL;
				spfInitIntvl = value;
			}
		}
		public static readonly AciPropertyMeta SpfInitIntvlMeta = new AciPropertyMeta(
			"SpfInitIntvl", 
			"spfInitIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-600000"});

		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,4}|[1-5][0-9]{5}|600000|defaultValue)$")]
		public string SpfMaxIntvl {
			get {
					return spfMaxIntvl;
			}
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this){MemberName = "SpfMaxIntvl"});
				dirtyMask0 |= FLD_MASK0_SPFMAXINTVL;
				spfMaxIntvl = value;
			}
		}
		public static readonly AciPropertyMeta SpfMaxIntvlMeta = new AciPropertyMeta(
			"SpfMaxIntvl", 
			"spfMaxIntvl", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			null,
			new string[] {"defaultValue"},
			new string[]{"1-600000"});

		/// <summary>
		/// status has no property here. Its pattern allows up to three of created, modified or
		/// deleted joined by commas, such as created,modified, and WriteXml gates it with bit 4.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", 
			"status", 
			typeof(String), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Stays 0 until LoadFromXml parses a uid attribute, since a UInt16 field starts at zero.
		/// </summary>
		public System.UInt16 Uid {
			get {
					return uid;
			}
		}
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid", 
			"uid", 
			typeof(System.UInt16), 
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			null,
			new string[] {},
			new string[]{"0-4294967295"});

		/// <summary>
		/// Only appends to the inherited child list. Unlike the parent constructor, it does not set
		/// mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Uses ospfCtxPol as the element name, the same XML name that Meta gives.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		this.WriteXml(w, "ospfCtxPol", option);
	}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// A Dirty write of an unchanged object emits nothing, not even an empty element.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
			w.WriteStartElement(localName);
			// Every writable attribute follows this rule: it is written for any option except
			// Dirty, and under Dirty only when its bit is set. Read-only fields such as
			// childAction go out only under All.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_BWREF) != 0)) { 
				w.WriteAttributeString("bwRef", bwRef);
			}
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_DESCR) != 0)) { 
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_DIST) != 0)) { 
				w.WriteAttributeString("dist", dist);
			}
			// dn, rn, status and the extras use the literal bits 1, 2, 4 and 8, which lie below
			// FLD_MASK0_BWREF. No setter in this class sets these bits, but MarkDirty does.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)1) != 0)) { 
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_GRCTRL) != 0)) { 
				w.WriteAttributeString("grCtrl", grCtrl);
			}
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_LSAARRIVALINTVL) != 0)) { 
				w.WriteAttributeString("lsaArrivalIntvl", lsaArrivalIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_LSAGPPACINGINTVL) != 0)) { 
				w.WriteAttributeString("lsaGpPacingIntvl", lsaGpPacingIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_LSAHOLDINTVL) != 0)) { 
				w.WriteAttributeString("lsaHoldIntvl", lsaHoldIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_LSAMAXINTVL) != 0)) { 
				w.WriteAttributeString("lsaMaxIntvl", lsaMaxIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_LSASTARTINTVL) != 0)) { 
				w.WriteAttributeString("lsaStartIntvl", lsaStartIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_MAXECMP) != 0)) { 
				w.WriteAttributeString("maxEcmp", maxEcmp);
			}
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_NAME) != 0)) { 
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_OWNERKEY) != 0)) { 
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_OWNERTAG) != 0)) { 
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)2) != 0)) { 
				// An empty rn is derived from dn by removing the longest prefix that ends in a
				// slash outside square brackets. The balancing group d counts open brackets, and
				// (?(d)(?!)) rejects a cut made inside one. For uni/tn-a/out-[x/y], the last slash
				// is inside brackets, so the cut falls after tn-a/ and rn becomes out-[x/y].
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_SPFHOLDINTVL) != 0)) { 
				w.WriteAttributeString("spfHoldIntvl", spfHoldIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_SPFINITINTVL) != 0)) { 
				w.WriteAttributeString("spfInitIntvl", spfInitIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)FLD_MASK0_SPFMAXINTVL) != 0)) { 
				w.WriteAttributeString("spfMaxIntvl", spfMaxIntvl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)4) != 0)) { 
				w.WriteAttributeString("status", status);
			}
			// uid is skipped when an extra named Uid exists. LoadFromXml creates that extra when
			// the uid text cannot be parsed, so the raw text goes out through the extras loop and
			// uid is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString((System.UInt16)uid)); }
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (System.UInt32)8) != 0)) { 
				// Writes each extra attribute kept by LoadFromXml, with its name passed through
				// Utils.FirstCharLower. Under Dirty this happens only when bit 8 is set.
				foreach(var attr in xtraProperty.Keys){
					w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);
				}
			}
			// Children go inside this element after every attribute, because XmlWriter throws if
			// an attribute is written once element content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node
			// it reports false and the empty check would be lost.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes go straight into the fields, bypassing the setters: no pattern check runs
			// and no dirty bit is set, so loading marks nothing as changed.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "bwRef":
							bwRef = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dist":
							dist = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "grCtrl":
							grCtrl = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "lsaArrivalIntvl":
							lsaArrivalIntvl = r.Value;
							break;
						case "lsaGpPacingIntvl":
							lsaGpPacingIntvl = r.Value;
							break;
						case "lsaHoldIntvl":
							lsaHoldIntvl = r.Value;
							break;
						case "lsaMaxIntvl":
							lsaMaxIntvl = r.Value;
							break;
						case "lsaStartIntvl":
							lsaStartIntvl = r.Value;
							break;
						case "maxEcmp":
							maxEcmp = r.Value;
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
							// The derivation from dn only works if the dn attribute comes before
							// rn in the element, since attributes are handled in document order.
							rn =  (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "spfHoldIntvl":
							spfHoldIntvl = r.Value;
							break;
						case "spfInitIntvl":
							spfInitIntvl = r.Value;
							break;
						case "spfMaxIntvl":
							spfMaxIntvl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// ToUInt16 throws for text like 70000 or abc. The catch below then
							// keeps the raw text under Uid.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are stored with their first letter raised.
							// When this happens inside the catch, the exception leaves
							// LoadFromXml.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Catches any failure in the switch, such as an unparsable uid or a duplicate
					// extra name rejected by Add. The indexer then stores or overwrites the raw
					// value, so a later duplicate replaces the earlier one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children or end tag, so reading further would consume the
			// parent's content.
			if (isEmpty) { return; }
			while (r.Read())
			{
				// Stops at the first end tag. For the loop to stop at this element's own end tag,
				// each child's load must consume its own subtree, as this method does for its own
				// element.
				if (r.NodeType == XmlNodeType.EndElement) { break; }
				// Text, whitespace and comment nodes between children are skipped.
				if(r.NodeType != XmlNodeType.Element) { continue; }
				// The child is created from its element name and added to the list before it
				// loads, so it is listed even if its own load then throws.
				AciBase crChild = ClassFactory.CreateObject(r.Name);
				child.Add(crChild);
				crChild.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For Name default the result is ospfCtxP-default, matching the ospfCtxP-{name}
			// template in Meta. A null name formats as empty, giving ospfCtxP- alone.
			return string.Format("ospfCtxP-{0}", this.name);
		}

		public string MakePDn() {
			// Returns the literal None whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// new hides the base class Meta. The privilege list here matches AccessPrivilege, and the
		/// property list omits ChildAction.
		/// </summary>
		new public static readonly AciMoMeta Meta = new AciMoMeta(
			"OspfCtxPol", 
			"ospfCtxPol", 
			"ospfCtxP-{name}", 
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.InputOutput, 
			new string[] {
				"FaultDelegate", 
				"OspfRtEppOspfCtxPol", 
				"OspfRtOspfCtxPol"
			}, 
			new string[] {
				"admin", 
				"tenant-ext-protocol-l3"
			}, 
			new AciPropertyMeta[] {
				BwRefMeta, 
				DescrMeta, 
				DistMeta, 
				DnMeta, 
				GrCtrlMeta, 
				LcOwnMeta, 
				LsaArrivalIntvlMeta, 
				LsaGpPacingIntvlMeta, 
				LsaHoldIntvlMeta, 
				LsaMaxIntvlMeta, 
				LsaStartIntvlMeta, 
				MaxEcmpMeta, 
				ModTsMeta, 
				NameMeta, 
				OwnerKeyMeta, 
				OwnerTagMeta, 
				RnMeta, 
				SpfHoldIntvlMeta, 
				SpfInitIntvlMeta, 
				SpfMaxIntvlMeta, 
				StatusMeta, 
				UidMeta
			});

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Bits 4 to 19 belong to the sixteen writable properties, one each. Bits 0 to 3 are left
		/// for dn, rn, status and the extras, which WriteXml tests with literals.
		/// </summary>
		private const UInt32 FLD_MASK0_BWREF = 1 << 4;
		private const UInt32 FLD_MASK0_DESCR = 1 << 5;
		private const UInt32 FLD_MASK0_DIST = 1 << 6;
		private const UInt32 FLD_MASK0_GRCTRL = 1 << 7;
		private const UInt32 FLD_MASK0_LSAARRIVALINTVL = 1 << 8;
		private const UInt32 FLD_MASK0_LSAGPPACINGINTVL = 1 << 9;
		private const UInt32 FLD_MASK0_LSAHOLDINTVL = 1 << 10;
		private const UInt32 FLD_MASK0_LSAMAXINTVL = 1 << 11;
		private const UInt32 FLD_MASK0_LSASTARTINTVL = 1 << 12;
		private const UInt32 FLD_MASK0_MAXECMP = 1 << 13;
		private const UInt32 FLD_MASK0_NAME = 1 << 14;
		private const UInt32 FLD_MASK0_OWNERKEY = 1 << 15;
		private const UInt32 FLD_MASK0_OWNERTAG = 1 << 16;
		private const UInt32 FLD_MASK0_SPFHOLDINTVL = 1 << 17;
		private const UInt32 FLD_MASK0_SPFINITINTVL = 1 << 18;
		private const UInt32 FLD_MASK0_SPFMAXINTVL = 1 << 19;
		/// <summary>
		/// 0xFFFFF sets bits 0 to 19, so it covers both the four literal bits and all sixteen
		/// property bits.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFFFFF;

		/// <summary>
		/// Holds the same two privileges listed in Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin",
			"tenant-ext-protocol-l3",
		};
	}
}
