/*
 * Holds one fabricCtrlrS XML element as an object, named by two fields, Name and Type. LoadFromXml
 * reads attributes and nested child elements into fields and the child list. The validated setters
 * update writable fields and OR a bit into dirtyMask0, which WriteXml checks in Dirty mode to emit
 * only changed attributes. MakeRn joins name and type into the relative name, MakePDn returns the
 * literal "None", and the static meta fields describe each attribute and the class.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class FabricCtrlrS : ManagedObject {
		public FabricCtrlrS() {
		}

		/// <summary>
		/// Records the parent first and then lets pMo.AddManagedObject register this object, so the
		/// link exists before registration.
		/// </summary>
		public FabricCtrlrS(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// These fields are written directly by LoadFromXml, which skips the setters' validation
		/// and leaves dirtyMask0 untouched.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string type;
		private UInt16 uid;
		private const UInt32 FLD_MASK0_DESCR = 16U;
		private const UInt32 FLD_MASK0_NAME = 32U;
		private const UInt32 FLD_MASK0_OWNERKEY = 64U;
		private const UInt32 FLD_MASK0_OWNERTAG = 128U;
		/// <summary>
		/// Type takes bit 256, the first bit above the four base bits and the four string fields
		/// shared with FabricCtrlrPGrp.
		/// </summary>
		private const UInt32 FLD_MASK0_TYPE = 256U;
		/// <summary>
		/// The nine bits sum to 511. MarkDirty stores this, so every bit-gated attribute, type
		/// included, is emitted in Dirty mode.
		/// </summary>
		private const UInt32 FLD_MASK0 = 1U | 2U | 4U | 8U | 16U | 32U | 64U | 128U | 256U;

		public override void MarkDirty() {
			// Overwrites the mask. Attributes gated only on WriteXmlOption.All (childAction,
			// lcOwn, modTs, monPolDn, uid) still stay out of Dirty output.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set {
				// Validates first, so a rejected value throws ValidationException before the dirty
				// bit or the field changes. Null and empty strings are not tested against the
				// pattern.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string MonPolDn {
			get { return monPolDn; }
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			set {
				// For example, "ctrl.1" passes, while "ctrl/1" throws because '/' is not in the
				// allowed set. Name is half of MakeRn's output.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set {
				// Same characters as OwnerKey, but at most 64 of them instead of 128.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^(ALL|range)$")]
		public string Type {
			get { return type; }
			set {
				// Only the exact strings "ALL" and "range" pass, and the match is case-sensitive,
				// so "all" throws. Type is the second half of MakeRn's output.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type"});
				dirtyMask0 |= FLD_MASK0_TYPE;
				type = value;
			}
		}

		public UInt16 Uid {
			get { return uid; }
		}

		public void AddChild(ManagedObject mo) {
			// Adds mo to the child list as-is. No parent link or dirty bit is set here.
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		   WriteXml(w, "fabricCtrlrS", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object in Dirty mode produces no element and no children, since this return
			// precedes childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Read-only attributes are written only for All. Writable ones are written for any
			// other option except Dirty, or under Dirty when their bit is set.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// An empty rn with a non-empty dn is derived by cutting dn after its last '/' at
			// bracket depth zero. The balancing group tracks '[' and ']', so slashes inside
			// brackets are kept. For example, "x/ctrlr-c1-typ-range" gives "ctrlr-c1-typ-range".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// Type, like the other naming field Name, is written in Dirty mode only when its bit
			// is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) w.WriteAttributeString("type", type);
			// Left out when a bad uid text was saved as the extra property "Uid". That saved text
			// is then written by the loop below instead, so uid is never written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children go inside this element, ahead of the end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be captured before the attribute loop, because after MoveToNextAttribute the
			// reader no longer reports on the element itself.
			bool skipRead = (r.IsEmptyElement);
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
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
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							 break;
						case "status":
							status = r.Value;
							break;
						case "type":
							// Stored without checking it against ALL or range, as with every field
							// loaded here.
							type = r.Value;
							break;
						case "uid":
							// Non-numeric or out-of-range text, such as "-1", makes
							// XmlConvert.ToUInt16 throw. The catch saves the raw text under "Uid"
							// and leaves uid unchanged.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// A duplicate key makes Add throw. The indexer in the catch then
							// replaces the stored value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Catches any failure from the switch, so loading moves on to the next
					// attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to stop at, so reading on would run into the
			// parent's nodes.
			if(skipRead) return;
			while (r.Read()) {
				// Nested children have already consumed their own end tags, so the first
				// EndElement reached here closes this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory maps the element name to a child object. The child is listed before
				// it loads and gets the same handle.
				AciBase moChild = ClassFactory.CreateObject(r.Name);
				child.Add(moChild);
				moChild.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, name "c1" and type "range" give "ctrlr-c1-typ-range", matching Meta's
			// "ctrlr-{name}-typ-{type}" template. A null field leaves its slot empty.
			return string.Format("ctrlr-{0}-typ-{1}", name, type);
		}

		public string MakePDn() {
			// Returns the literal text "None", not a null reference.
			return string.Format("None");
		}


		/// <summary>
		/// Matches the two privileges given to Meta but is a separate array, so the two must be
		/// edited together.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin", 
			"fabric-equipment", 
		};

		/// <summary>
		/// The pattern repeats the Descr setter's pattern without its anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Dn, MonPolDn and Rn pass 0 and 256 where the pattern-based entries pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Describes a date, a 'T', a time, optional three-digit fractions and an optional +hh:mm
		/// offset. The words defaultValue and never are also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] { "defaultValue", "never", },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Name and Type both have Naming access, and they fill the two slots of Meta's rn
		/// template.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey",
			"ownerKey",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag",
			"ownerTag",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Up to three comma-joined words from created, modified and deleted, for example
		/// "modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Lists ALL and range as its values instead of a pattern, matching the Type setter's
		/// check.
		/// </summary>
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
			"Type",
			"type",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			null,
			new string[] { @"ALL", @"range", },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid",
			"uid",
			typeof(UInt16),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {  },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Gives the class and element names, the rn template followed by MakeRn, related class
		/// names, the same two privileges as AccessPrivilege, and all twelve property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FabricCtrlrS",
			"fabricCtrlrS",
			"ctrlr-{name}-typ-{type}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[] { 
				"FabricRsCtrlrPGrp",
				"FabricRtCtrlrSRel",
				"FabricRtObsCtrlrSRel",
				"FaultCounts",
				"FaultDelegate",
				"HealthInst",
			},
			new string[] { 
				"admin",
				"fabric-equipment",
			},
			new AciPropertyMeta[] {
				DescrMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				RnMeta,
				StatusMeta,
				TypeMeta,
				UidMeta,
			}
		);

	}
}
