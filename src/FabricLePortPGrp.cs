/*
 * Holds one fabricLePortPGrp node and converts it to and from XML. Its fields, setters and dirty
 * bits mirror a port profile, but the name prefix is "leportgrp-", the parent dn is
 * "uni/fabric/funcprof" and eight roles are listed. LoadFromXml fills fields and child objects
 * from a reader. WriteXml writes them out in full, or only the parts whose bits are set in
 * dirtyMask0. Setting a property validates it first, then marks it dirty. The static metadata in
 * the second partial restates the same names, patterns and roles for lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public partial class FabricLePortPGrp: ManagedObject {
		public FabricLePortPGrp() {}
		/// <summary>
		/// The parent must be non-null, since AddManagedObject is called on it.
		/// </summary>
		public FabricLePortPGrp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
		// Properties.
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		/// <summary>
		/// 255 sets every bit from 1 through 128, so after MarkDirty a Dirty write includes dn, rn,
		/// status, extra attributes and all four writable strings.
		/// </summary>
		private const uint FLD_MASK0 = 255;
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		protected internal string ChildAction { get { return childAction; } }

		private static Dictionary<string, int> indexMap;

		private const uint FLD_MASK0_DESCR = 16;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set {
				// A rejected value throws before the mask or field changes, so no half-applied
				// update is left. The allowed set is printable ASCII punctuation, letters, digits
				// and space, up to 128 characters.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = (value == null) ? null : value;
			}
		}

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string MonPolDn { get { return monPolDn; } }

		private const uint FLD_MASK0_NAME = 32;
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			set {
				// The pattern needs one to 64 characters. Because null and "" pass the
				// RegularExpression check, only non-empty values are tested against it.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name = (value == null) ? null : value;
			}
		}

		private const uint FLD_MASK0_OWNERKEY = 64;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = (value == null) ? null : value;
			}
		}

		private const uint FLD_MASK0_OWNERTAG = 128;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set {
				// Same character set as Descr but capped at 64 characters, so a 65-character tag
				// throws ValidationException.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = (value == null) ? null : value;
			}
		}

		public ushort Uid { get { return uid; } }

		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fabricLePortPGrp", option); }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Returning before WriteStartElement means a clean object leaves no empty element in
			// the output.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			// Bit 1 controls dn. Reading from XML sets no bits, so a freshly loaded object writes
			// nothing in Dirty mode unless something changed it.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// The derived rn is the last dn segment outside brackets. For example
			// "uni/fabric/funcprof/leportgrp-g1" gives "leportgrp-g1", while a '/' inside "[...]"
			// is not treated as a separator.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// uid is written with XmlConvert, which gives plain digits such as "42". When an
			// unparsed "Uid" sits in xtraProperty, this line is skipped so the attribute is not
			// written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// All extra attributes share bit 8, so they are written or skipped together.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) { foreach(string p in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]); }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, because IsEmptyElement reports false while the reader is positioned
			// on an attribute.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// The try wraps one attribute, so a bad value affects only that attribute; the
				// rest of the attributes still load.
				try {
					switch(r.Name) {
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
						// This uses dn only if the dn attribute has already been read. Attribute
						// order in the input therefore decides whether an empty rn can be filled
						// in.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// A value above 65535, such as "70000", throws OverflowException, and the
						// catch then keeps the raw text as an extra property.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept with an uppercase first letter so WriteXml
						// can send them back.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// An empty element has no content to read, so returning keeps the caller's reader from
			// moving into the next sibling.
			if (isEmptyElement) return;
			while(r.Read()) {
					// Whitespace, text and comment nodes are ignored. The first end tag ends this
					// element because each child consumes its own.
					if (r.NodeType == XmlNodeType.EndElement) return; 
					if (r.NodeType != XmlNodeType.Element) continue;
				// The XML element name selects the class to build. The new child is added before
				// loading and receives the same handle as its parent.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// A null name formats as empty, which gives "leportgrp-".
		/// </summary>
		public override string MakeRn() { return string.Format(@"leportgrp-{0}", name); }
		/// <summary>
		/// This parent dn is constant and does not depend on any field.
		/// </summary>
		public string MakePDn() { return string.Format(@"uni/fabric/funcprof"); }

	} //End of  class FabricLePortPGrp

// Naming and property info.

	public partial class FabricLePortPGrp: ManagedObject {
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		/// <summary>
		/// modTs text is expected as yyyy-MM-ddTHH:mm:ss with optional milliseconds and an optional
		/// +hh:mm offset. LoadFromXml does not check it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Status is writable and travels under dirty bit 4. The pattern accepts values such as
		/// "deleted" or "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Meta repeats MakeRn's "leportgrp-{name}" pattern and the eight AccessPrivilege roles in
		/// the same order, and lists the eleven property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricLePortPGrp", "fabricLePortPGrp", "leportgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricRsMonIfFabricPol", "FabricRtLePortPGrp", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

	} // End of  class FabricLePortPGrp
}
