/*
 * Models a catalog firmware policy object that can be built in code, parsed from XML and written
 * back as XML. Writable properties are validated against their annotations in their setters, and
 * each setter sets one bit in the inherited dirtyMask0. WriteXml then reads those bits in Dirty
 * mode, so only changed attributes are emitted. LoadFromXml fills the backing fields directly,
 * without validation or dirty bits, and creates a child object for each nested element. The static
 * meta fields describe every attribute, and the class as a whole, for code that works from
 * metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci
{
	///<summary>
	///The firmware for the catalog.This is shared by aecatfirmware, bootmgrcatfirmware, &amp; rescatfw.
	///</summary>
	public class FirmwareCatFwP : ManagedObject
	{

		/// <summary>
		/// Backing fields hold the raw attribute strings; LoadFromXml writes them directly, so
		/// values read from XML are never checked against the setter annotations.
		/// </summary>
		private string childAction;
		private string descr;
		private string ignoreCompat;
		private string internalLabel;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Only LoadFromXml assigns this, by parsing the uid attribute as an unsigned 16-bit
		/// number; no setter exists.
		/// </summary>
		private UInt16 uid;
		private string version;
		private string versionCheckOverride;
		/// <summary>
		/// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are used in WriteXml for dn, rn, status and the
		/// extra properties, so this class's own bits start at 0x10.
		/// </summary>
		private const UInt32 FLD_MASK0_DESCR = 0x10;
		private const UInt32 FLD_MASK0_IGNORECOMPAT = 0x20;
		private const UInt32 FLD_MASK0_INTERNALLABEL = 0x40;
		private const UInt32 FLD_MASK0_NAME = 0x80;
		private const UInt32 FLD_MASK0_OWNERKEY = 0x100;
		private const UInt32 FLD_MASK0_OWNERTAG = 0x200;
		private const UInt32 FLD_MASK0_VERSION = 0x400;
		private const UInt32 FLD_MASK0_VERSIONCHECKOVERRIDE = 0x800;
		/// <summary>
		/// Covers all twelve bits 0x1 through 0x800, so MarkDirty flags every inherited and own
		/// attribute at once.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFFF;
		private static Dictionary<string, int> propertyIndex;

		public FirmwareCatFwP() : base()
		{
		}

		/// <summary>
		/// Links both ways: this object records its parent, and the parent registers this object,
		/// so writing the parent's XML can reach it.
		/// </summary>
		public FirmwareCatFwP(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks the mo and all the xtraProperties, if any, as dirty. 
		/// </summary>
		public override void MarkDirty()
		{
			// Assigns rather than ORs the mask, so every attribute, extra properties included, is
			// emitted by the next Dirty write.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}

		}

		/// <summary>
		/// User Defined String. Specific to UI. There are no restrictions on this name. White-space and special-characters are permitted.
		/// Property size is limited to 128 characters.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			set
			{
				// ValidateProperty throws a ValidationException when the value breaks the
				// RegularExpression attribute; because it runs first, a rejected value leaves both
				// the field and its dirty bit unchanged. A null or empty string passes this
				// attribute.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Descr"
				});
				// Records the change so that a WriteXml call in Dirty mode emits descr.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
			get
			{
				return descr;
			}
		}

		/// <summary>
		/// Permissions for ignoring compatibility checks when upgrading.
		/// </summary>
		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string IgnoreCompat
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "IgnoreCompat"
				});
				this.dirtyMask0 |= FLD_MASK0_IGNORECOMPAT;
				this.ignoreCompat = value;
			}
			get
			{
				return ignoreCompat;
			}
		}

		/// <summary>
		/// Internal Label
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string InternalLabel
		{
			set
			{
				// StringLength allows 0 to 512 characters; a 513-character value throws here
				// before anything is stored.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "InternalLabel"
				});
				this.dirtyMask0 |= FLD_MASK0_INTERNALLABEL;
				this.internalLabel = value;
			}
			get
			{
				return internalLabel;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}

		}

		/// <summary>
		/// Modified Timestamp
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}

		}

		/// <summary>
		/// The name of the policy. The name must start with a letter or a number and can contain letters, numbers, hyphens (-), underscores (_), dot (.), and colons (:). The name cannot be changed after the object is created.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name
		{
			set
			{
				// The pattern allows only letters, digits and the characters - . : _ with at most
				// 64 characters, so "fw-1.0" passes while "fw 1" throws on the space.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Name"
				});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
			get
			{
				return name;
			}
		}

		/// <summary>
		/// The key used to uniquely identify this configuration object.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "OwnerKey"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
			get
			{
				return ownerKey;
			}
		}

		/// <summary>
		/// A tag string provided for config export/import
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "OwnerTag"
				});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
			get
			{
				return ownerTag;
			}
		}

		/// <summary>
		/// The firmware ID.
		/// </summary>
		public UInt16 Uid
		{
			get
			{
				return uid;
			}

		}

		/// <summary>
		/// The catalog version.
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string Version
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "Version"
				});
				this.dirtyMask0 |= FLD_MASK0_VERSION;
				this.version = value;
			}
			get
			{
				return version;
			}
		}

		/// <summary>
		/// Used to trigger a version check this scan.
		/// </summary>
		[RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
		public string VersionCheckOverride
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null)
				{
					MemberName = "VersionCheckOverride"
				});
				this.dirtyMask0 |= FLD_MASK0_VERSIONCHECKOVERRIDE;
				this.versionCheckOverride = value;
			}
			get
			{
				return versionCheckOverride;
			}
		}

		/// <summary>
		/// Appends straight to the child list without setting this object as the child's parent,
		/// unlike the constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses the class's own element name; the overload below lets a caller choose another
		/// element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "firmwareCatFwP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// and its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Attributes that have no setter and no dirty bit (childAction, lcOwn, modTs, uid) are
			// written only for the All option.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) > 0))
			{
				w.WriteAttributeString("descr", this.descr);

			}
			// Every other attribute is written for any option but Dirty, and in Dirty mode only
			// when its mask bit is set.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) > 0))
			{
				w.WriteAttributeString("dn", this.dn);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_IGNORECOMPAT) > 0))
			{
				w.WriteAttributeString("ignoreCompat", this.ignoreCompat);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_INTERNALLABEL) > 0))
			{
				w.WriteAttributeString("internalLabel", this.internalLabel);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);

			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) > 0))
			{
				w.WriteAttributeString("name", this.name);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) > 0))
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) > 0))
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) > 0))
			{
				// When rn is empty but dn is set, the last path segment of dn is used. The pattern
				// removes everything up to the final slash outside square brackets, so
				// "uni/fabric/catfwpol-a" gives "catfwpol-a" and "uni/tn-[x/y]" gives "tn-[x/y]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) > 0))
			{
				w.WriteAttributeString("status", this.status);

			}
			// An unparseable uid lands in xtraProperty under "Uid" and is written by the
			// extra-property loop below. For example, "70000" overflows UInt16 and ends up there.
			// Skipping here keeps the uid attribute from being written twice.
			if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) > 0))
			{
				w.WriteAttributeString("version", this.version);

			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSIONCHECKOVERRIDE) > 0))
			{
				w.WriteAttributeString("versionCheckOverride", this.versionCheckOverride);

			}
			// Extra properties share the single bit 0x8, so in Dirty mode they are all written or
			// none are; their names get a lowercase first letter again.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) > 0))
			{
				foreach (string s in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
				}


			}
			// Children are written inside this element, before it is closed, with the same option
			// passed down.
			childWriteXml(w, option);
			w.WriteEndElement();

		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{

			// Read before moving onto the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer reports the element's state.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is matched by name and stored without validation, and no dirty bits
			// are set, so a later Dirty write emits only what setters have changed since loading.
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
						case "ignoreCompat":
							this.ignoreCompat = r.Value;
							break;
						case "internalLabel":
							this.internalLabel = r.Value;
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
						case "rn":
							// Derivation from dn works only if the dn attribute came earlier in
							// the same element; otherwise dn is still unset here and the empty
							// value is kept.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// XmlConvert throws on text that is not a number in 0..65535, which
							// sends control to the catch.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						case "version":
							this.version = r.Value;
							break;
						case "versionCheckOverride":
							this.versionCheckOverride = r.Value;
							break;
						default:
							// Unknown attributes are kept under an uppercased name, so they are
							// not lost when the object is written back.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// The catch adds to xtraProperty again.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}

			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's following nodes.
			if (isEmptyElement)
				return;
			// Read first moves the reader from the last attribute to the element's content; the
			// loop stops at this element's end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name picks the concrete class, and the child loads its whole subtree
				// before returning. The next EndElement seen here is therefore this element's own.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		}

		/// <summary>
		/// The parent path is fixed, so the parent does not depend on any property.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/fabric");

		}


		/// <summary>
		/// Same privilege as the Access Privileges entry in Meta below.
		/// </summary>
		public static string[] AccessPrivilege =
				{
        "admin"
			 };
		/// <summary>
		/// Each property meta pairs the class property name with its XML name, type, access, length
		/// limits, pattern and allowed enumerated values.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", // Name
					"descr", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", // Name
					"dn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IgnoreCompatMeta = new AciPropertyMeta("IgnoreCompat", // Name
					"ignoreCompat", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, 	new string[] { "defaultValue", "false", "no", "true", "yes" }, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", // Name
					"internalLabel", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", // Name
					"lcOwn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 	new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", // Name
					"modTs", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 	new string[] { "defaultValue", "never" }, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", // Name
					"name", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", // Name
					"ownerKey", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", // Name
					"ownerTag", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", // Name
					"rn", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", // Name
					"status", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", // Name
					"uid", // Client Name
					typeof(UInt16),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", // Name
					"version", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, 	new string[] {}, 	new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VersionCheckOverrideMeta = new AciPropertyMeta("VersionCheckOverride", // Name
					"versionCheckOverride", // Client Name
					typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, 	new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered" }, 	new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the property metas together with the naming prefix "catfwpol" and the child class
		/// names that may appear under this object.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCatFwP", // Class Name (upper camelCase)
			"firmwareCatFwP", // Class Name (lower camelCase)
			"catfwpol", // Relative Name Prefix
			_VersionMeta.Version102j, // MO Version
			AciMoMeta.AccessType.InputOutput,  // MO Access Type
			new string[] {"FaultDelegate", "FirmwareRtAecatfirmwarep", "FirmwareRtBootmgrcatfirmwarep", "FirmwareRtResCatFwP"}, // Child Naming Rule
			new string[] {"admin"}, // Access Privileges
			new AciPropertyMeta[] {DescrMeta, DnMeta, IgnoreCompatMeta, InternalLabelMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, VersionMeta, VersionCheckOverrideMeta});

	} // End of class FirmwareCatFwP

} // End of namespace Calranex.Aci
