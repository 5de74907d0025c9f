/*
 * Holds one fabricCtrlrPGrp XML element as an object. LoadFromXml fills its fields and child list
 * from a reader. The checked setters change the writable fields and record each change as a bit in
 * dirtyMask0, and WriteXml turns the object back into an element. With WriteXmlOption.Dirty only
 * fields whose bit is set are written, so the mask links the setters, MarkDirty and output. MakeRn
 * and MakePDn build naming strings, and the static meta fields describe every attribute and the
 * class as data.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class FabricCtrlrPGrp : ManagedObject {
		public FabricCtrlrPGrp() {
		}

		/// <summary>
		/// Sets the parent link before calling pMo.AddManagedObject, so the link is already in
		/// place when the parent registers this object.
		/// </summary>
		public FabricCtrlrPGrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// LoadFromXml assigns these fields directly and bypasses the setters, so loaded values are
		/// never validated and set no dirty bits.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private UInt16 uid;
		/// <summary>
		/// Bits 16 to 128 mark this class's own writable fields. WriteXml reads bits 1, 2, 4 and 8
		/// for dn, rn, status and the extra attributes.
		/// </summary>
		private const UInt32 FLD_MASK0_DESCR = 16U;
		private const UInt32 FLD_MASK0_NAME = 32U;
		private const UInt32 FLD_MASK0_OWNERKEY = 64U;
		private const UInt32 FLD_MASK0_OWNERTAG = 128U;
		/// <summary>
		/// All eight bits together make 255. MarkDirty stores this value, so a Dirty write then
		/// emits every attribute gated on a bit.
		/// </summary>
		private const UInt32 FLD_MASK0 = 1U | 2U | 4U | 8U | 16U | 32U | 64U | 128U;

		/// <summary>
		/// Replaces the mask rather than OR-ing into it. Even after this call a Dirty write leaves
		/// out childAction, lcOwn, modTs, monPolDn and uid, because those are written only for
		/// WriteXmlOption.All.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set {
				// Validation runs before the bit and the field are set. A value that fails the
				// pattern throws ValidationException and leaves both unchanged.
				// RegularExpressionAttribute lets null and empty strings through without matching.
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
				// Same order as Descr. For example, "grp-1" passes, while "grp 1" throws because a
				// space is outside the allowed set. This value also feeds MakeRn.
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
				// Uses the same character set as OwnerKey but caps the length at 64 characters
				// instead of 128.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		public UInt16 Uid {
			get { return uid; }
		}

		/// <summary>
		/// Appends mo directly to the child list. Nothing here links mo back to this object or
		/// touches dirtyMask0.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		   // Uses the same element name that Meta declares for this class.
		   WriteXml(w, "fabricCtrlrPGrp", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, not even its children, because this
			// return comes before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Read-only attributes are written only under All. Writable ones are written under any
			// option except Dirty, and under Dirty only when their bit is set.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty but dn is set, rn is taken from dn by dropping everything through
			// the last '/' that lies outside square brackets. The balancing group d counts open
			// brackets, and the conditional rejects a slash inside them. For example,
			// "uni/fabric/funcprof/ctrlrgrp-g1" gives "ctrlrgrp-g1", and "a/node-[x/y]" gives
			// "node-[x/y]".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// Skipped when LoadFromXml stored an unparsable uid text under "Uid". The loop below
			// then writes that raw text as the uid attribute, so the attribute still appears only
			// once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
				// Keys were stored with Utils.FirstCharUpper and are converted back here with
				// Utils.FirstCharLower.
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, before its end tag, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now, while the reader sits on the element. After
			// MoveToNextAttribute the reader is on an attribute, and the property no longer
			// describes the element.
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
						case "uid":
							// XmlConvert.ToUInt16 throws on text that is not a number or lies
							// outside 0 to 65535, such as "70000". The catch then keeps the raw
							// text under "Uid", and uid keeps its earlier value.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Add throws when the key is already present, for example a repeated
							// unknown attribute. The catch below overwrites instead, so the last
							// value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Every exception from the switch lands here, so one bad attribute does not
					// stop the remaining attributes from loading.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume
			// nodes that belong to the parent.
			if(skipRead) return;
			while (r.Read()) {
				// Each child's LoadFromXml consumes its own subtree first, so the first EndElement
				// seen here is this element's own end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name chooses the child type through ClassFactory. The child joins
				// the list before it loads, and the same handle is passed down to it.
				AciBase moChild = ClassFactory.CreateObject(r.Name);
				child.Add(moChild);
				moChild.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, name "grp1" gives "ctrlrgrp-grp1", which matches Meta's
			// "ctrlrgrp-{name}" template. A null name yields "ctrlrgrp-".
			return string.Format("ctrlrgrp-{0}", name);
		}

		public string MakePDn() {
			// Returns the same fixed string whatever the instance's fields hold.
			return string.Format("uni/fabric/funcprof");
		}


		/// <summary>
		/// Holds the same eight entries as the privilege list given to Meta, but as a separate
		/// array, so editing one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin", 
			"fabric-connectivity-l1", 
			"fabric-connectivity-l2", 
			"fabric-connectivity-l3", 
			"fabric-equipment", 
			"fabric-protocol-l1", 
			"fabric-protocol-l2", 
			"fabric-protocol-l3", 
		};

		/// <summary>
		/// Each AciPropertyMeta pairs a property name with its XML attribute name and type. The
		/// pattern here is the Descr setter's pattern without the ^ and $ anchors.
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
		/// Dn, MonPolDn and Rn carry 0 and 256 in the two slots where the pattern-based entries
		/// pass null.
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
		/// The pattern describes a date, a 'T', a time, optional three-digit fractions and an
		/// optional +hh:mm offset. The words defaultValue and never are listed alongside it.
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
		/// Name is the only property here with Naming access, and it fills the {name} slot in
		/// Meta's rn template.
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
		/// The pattern allows up to three comma-joined words from created, modified and deleted,
		/// for example "created,modified".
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
		/// Gives the class name, the XML element name used by WriteXml, and the rn template that
		/// MakeRn follows. It then lists related class names, the same privileges as
		/// AccessPrivilege, and all eleven property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FabricCtrlrPGrp",
			"fabricCtrlrPGrp",
			"ctrlrgrp-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[] { 
				"FabricRsApplCoreP",
				"FabricRsApplMonPol",
				"FabricRsApplTechSupOnD",
				"FabricRsApplTechSupP",
				"FabricRtCtrlrPGrp",
				"FabricRtCtrlrPolGroup",
				"FaultCounts",
				"FaultDelegate",
				"HealthInst",
			},
			new string[] { 
				"admin",
				"fabric-connectivity-l1",
				"fabric-connectivity-l2",
				"fabric-connectivity-l3",
				"fabric-equipment",
				"fabric-protocol-l1",
				"fabric-protocol-l2",
				"fabric-protocol-l3",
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
				UidMeta,
			}
		);

	}
}
