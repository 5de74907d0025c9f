/*
 * Models a named object whose fields round-trip through XML and whose editable fields record
 * changes in a bit mask. The Name, OwnerKey and OwnerTag setters validate the value against their
 * regex attribute, then set a bit in dirtyMask0. WriteXml reads that mask under the Dirty option
 * so that only changed attributes are written, and writes every field under All. LoadFromXml fills
 * fields straight from attributes, keeps unknown or unparsable ones in xtraProperty, and then
 * builds children through ClassFactory. MakeRn and MakePDn give the relative name "l2dom-{name}"
 * and the fixed parent "uni".
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class L2extDomP : ManagedObject {
		public L2extDomP() {}

		/// <summary>
		/// Links both ways: the parent is recorded here, and this object is added to the parent's
		/// child list.
		/// </summary>
		public L2extDomP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// Sets all seven mask bits, so a Dirty write then emits dn, rn, status, the extra
			// properties, name, ownerKey and ownerTag.
			dirtyMask0 = FLD_MASK0;
		}

		#region internal Fields

		/// <summary>
		/// Bits 0x1, 0x2, 0x4 and 0x8 are tested as literals in WriteXml for dn, rn, status and the
		/// extra properties. The named bits 0x10 to 0x40 follow, and FLD_MASK0 is the union of all
		/// seven.
		/// </summary>
		private const  uint FLD_MASK0                = 0x7F;
		private const  uint FLD_MASK0_NAME           = 0x10;	
		private const  uint FLD_MASK0_OWNERKEY       = 0x20;	
		private const  uint FLD_MASK0_OWNERTAG       = 0x40;

		private string childAction;
		private string configIssues;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name; 
		private string ownerKey; 
		private string ownerTag; 
		private string targetDscp;
		private ushort uid;

		private static Dictionary<String,Int32> attributeIndex = null;
		#endregion
		#region Public Property

		/// <summary>
		/// Only LoadFromXml sets this, and WriteXml writes it only under the All option.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public string ConfigIssues {
			get {
				return this.configIssues;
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

		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}

		/// <summary>
		/// The pattern is checked only by the setter below. LoadFromXml assigns the field directly,
		/// so loaded values are not validated.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { 
			get { 
				return this.name; 
			} 
			set { 
				// Validation runs before the mask and field change, so a value that throws a
				// ValidationException leaves both untouched.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			} 
		}

		/// <summary>
		/// Zero length is allowed here, unlike Name, which needs at least one character.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey { 
			get { 
				return this.ownerKey; 
			} 
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			} 
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag { 
			get { 
				return this.ownerTag; 
			} 
			set { 
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			} 
		}

		public string TargetDscp {
			get {
				return this.targetDscp;
			}
		}

		public ushort Uid {
			get {
				return this.uid;
			}
		}
		#endregion

		#region Meta description
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l2" };
		/// <summary>
		/// The pattern accepts up to ten comma-terminated tokens plus one final token, so at most
		/// eleven values.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn template "l2dom-{name}" matches what MakeRn builds, and "l2extDomP" is the
		/// element name that WriteXml uses by default.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2extDomP", "l2extDomP", "l2dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "ExtnwLblCont", "ExtnwRsOut", "ExtnwRtL3DomAtt", "ExtnwRtL3InstPToDomP", "FaultCounts", "FaultInst", "HealthInst", "InfraRsDomVxlanNsDef", "InfraRsVipAddrNs", "InfraRsVlanNs", "InfraRsVlanNsDef", "InfraRtDomAtt", "InfraRtDomP", "L2extRtL2DomAtt", "L2extRtL2InstPToDomP"}, new string[] { "admin", "tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { ConfigIssuesMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TargetDscpMeta, UidMeta });
		#endregion

		/// <summary>
		/// Unlike the parenting constructor, this only appends to the child list and sets no
		/// parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l2extDomP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty with nothing changed, nothing is written at all: no element and no
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Read-only fields appear only in a full write; any option other than Dirty or All
			// writes just the mask-governed attributes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty and dn is set, the regex strips everything up to the last "/"
			// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
			// rejects a slash while one is open. For example, "uni/l2dom-ext1" gives "l2dom-ext1",
			// and "uni/l2dom-[a/b]" gives "l2dom-[a/b]". With no top-level slash the regex does
			// not match, and dn is written unchanged.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetDscp", targetDscp);
			// Skipped when an extra property "Uid" exists, because the loop below would also write
			// it as "uid", and the element would get two attributes of that name.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element with the same option, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute, because IsEmptyElement is false once
			// the reader sits on an attribute.
			bool containsChildren = r.IsEmptyElement ? false : true;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception from a case lands the raw value in xtraProperty through the
				// indexer, which overwrites an existing entry. This covers a failed parse and a
				// duplicate key from Add. For example, uid="70000" overflows ToUInt16 and is kept
				// as xtraProperty["Uid"], which WriteXml then writes in place of the field.
				try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "configIssues":
					this.configIssues = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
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
					// Uses whatever dn holds at this point, so the derivation sees the loaded dn
					// only if the dn attribute comes before rn in the element.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "targetDscp":
					this.targetDscp = r.Value;
					break;
				case "uid":
					this.uid = XmlConvert.ToUInt16(r.Value);
					break;
                default:
                    // The first letter is uppercased here and lowercased again by WriteXml, so
                    // "fooBar" reads and writes back as "fooBar".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
				}
				} catch { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
			}
			// An empty element has no child content, and reading on would consume its siblings.
			if (!containsChildren) return;
			// Text and other non-element nodes are skipped. This relies on each child's
			// LoadFromXml leaving the reader past that child's content, so the first EndElement
			// met here is this element's own.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name picks the class. The child is listed before it loads and gets
				// no parent reference.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, name "ext1" gives "l2dom-ext1". A null name gives "l2dom-", because
			// string.Format writes null as empty.
			return string.Format("l2dom-{0}", name);
		}

		public string MakePDn() {
			// With no format arguments this always returns the literal "uni", whatever the
			// object's state.
			return string.Format("uni");
		}
	}
}
