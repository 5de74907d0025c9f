/*
 * Keeps one managed object's attributes in plain fields. LoadFromXml fills them from an XML
 * element's attributes and child elements, and WriteXml writes them back. Writable properties
 * check their value against a regular expression and set a bit in dirtyMask0. WriteXml with the
 * Dirty option then emits only the changed attributes, while LoadFromXml assigns fields directly
 * and sets no bits. The static metadata describes each property and the class as a whole, and
 * MakePDn returns a fixed parent path.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class FabricOOServicePol : ManagedObject  {
		public static String[] AccessPrivilege = { "admin" };
		/// <summary>
		/// This metadata pattern has no anchors; the RegularExpression attribute on Descr adds ^
		/// and $, so the whole value, up to 128 characters, must match.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Each FLD_MASK0 constant is one bit of dirtyMask0. WriteXml uses 0x8 for the extra
		/// properties, so the bits 0x1 through 0x80 are all taken, which is why MarkDirty sets
		/// exactly 0xFF.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private String descr;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public String Descr {
			get {
				return descr;
			}
			set {
				// Validation runs before the mask or the field changes, so a rejected value throws
				// a ValidationException and leaves both as they were; a null value passes the
				// regular-expression check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_DN = 0x1;

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		private String lcOwn;

		public String LcOwn {
			get {
				return lcOwn;
			}
		}
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		private String modTs;

		public String ModTs {
			get {
				return modTs;
			}
		}
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private String monPolDn;

		public String MonPolDn {
			get {
				return monPolDn;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_NAME = 0x20;
		private String name;

		/// <summary>
		/// Unlike Descr, Name allows no spaces: "leaf-101" passes, while "leaf 101" fails, as does
		/// any value longer than 64 characters.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public String Name {
			get {
				return name;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private String ownerKey;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public String OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		private String ownerTag;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public String OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_RN = 0x2;

		/// <summary>
		/// The pattern accepts up to three comma-separated states, such as "created,modified". This
		/// class has no Status property of its own; WriteXml reads the inherited status field.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_STATUS = 0x4;
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		private UInt16 uid;

		public UInt16 Uid {
			get {
				return uid;
			}
		}

		/// <summary>
		/// Ties the class's XML name to all eleven property descriptors declared above, in
		/// attribute order.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("FabricOOServicePol", "fabricOOServicePol", "outofsvc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricDecommissionJob", "FabricRsDecommissionNode", "FabricRsOosPath", "FabricRsOosSlot", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

		protected internal string ChildAction
		{
			get { return childAction; }
		}

		private String childAction;
		public FabricOOServicePol() {
		} 

   

		public override void MarkDirty() {
			// Setting every bit makes the next Dirty write emit each writable attribute plus the
			// extra properties, as if all had been set.
			dirtyMask0 = 0xFF;
		}

		/// <summary>
		/// Links this object to pMo first and then registers it with pMo, so pMo must not be null.
		/// </summary>
		public FabricOOServicePol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricOOServicePol", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// All writes every attribute. Dirty skips an object for which IsDirty is false and
			// otherwise writes only the attributes whose bit is set. Any other option writes
			// descr, dn, name, ownerKey, ownerTag, rn, status and the extra properties, but none
			// of the read-only attributes.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty and dn is set, the pattern removes everything up to the last slash
			// that lies outside square brackets, using the d group to balance [ and ]. For
			// example, "uni/fabric/outofsvc" gives "outofsvc", and "a/b/pathep-[eth1/1]" gives
			// "pathep-[eth1/1]".
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
			// uid is skipped when xtraProperty holds "Uid", which LoadFromXml stores when the uid
			// attribute fails to parse; the loop below then writes that raw text once, instead of
			// two uid attributes appearing.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x8) != 0) { 
				foreach (var key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			};
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement is read before moving onto the attributes, because on an attribute
			// node it is false, and an empty element would then send the child loop into the nodes
			// after it.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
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
							// The fallback can use dn only if the dn attribute came earlier in the
							// element; otherwise dn still holds its previous value, and an empty
							// rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// Text that is not a whole number from 0 to 65535, such as "70000",
							// throws here, and the catch keeps it under "Uid".
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept under their name with the first letter
							// raised, and WriteXml lowers it again when writing them back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any failure in the switch, such as a bad uid or an Add on a key already
					// present, lands here, and the raw value is stored through the indexer
					// instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (!isEmptyElement) {
				while(r.Read()) {
					// Stops at the first end tag met and skips text and other non-element nodes.
					// Each element found is built by ClassFactory from its name, added to child,
					// and then reads its own content from the same reader.
					if(r.NodeType == XmlNodeType.EndElement) break;
					if(r.NodeType != XmlNodeType.Element) continue;
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
		}
		public string MakePDn() {
			// Returns the fixed text "uni/fabric"; with no arguments and no braces, string.Format
			// gives the format string back unchanged.
			return string.Format("uni/fabric");
		}
	}
}
