/*
 * Holds an l3extDomP object that can be read from XML, edited in three fields, and written back
 * either in full or as a change set. LoadFromXml fills fields and children the same way as
 * l3extDomDef, and also parses uid as an unsigned 16-bit value. The Name, OwnerKey and OwnerTag
 * setters check each new value against its RegularExpression attribute. On success each setter
 * sets its own bit in dirtyMask0. WriteXml with Dirty then emits only the attributes whose bits
 * are set, while All emits everything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class L3extDomP : ManagedObject {

		public L3extDomP() {
		}
		public L3extDomP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// 127 sets all seven bits (1 dn, 2 rn, 4 status, 8 extra attributes, 16 name, 32 ownerKey,
		/// 64 ownerTag), so after MarkDirty a Dirty write carries every writable attribute.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = L3extDomP.FLD_MASK0;
		}

		/// <summary>
		/// Fields without setters are assigned only by LoadFromXml; only Name, OwnerKey and
		/// OwnerTag can be changed in code.
		/// </summary>
		private string childAction;
		protected internal string ChildAction {
			get { return this.childAction; }
		}
		private string configIssues;
		public string ConfigIssues {
			get { return this.configIssues; }
		}
		private string lcOwn;
		public string LcOwn {
			get { return this.lcOwn; }
		}
		private string modTs;
		public string ModTs {
			get { return this.modTs; }
		}
		private string monPolDn;
		public string MonPolDn {
			get { return this.monPolDn; }
		}
		private string name;
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return this.name; }
			// Validation runs before the mask or field changes, so a rejected value throws
			// ValidationException and leaves both untouched; "ext:1" passes, "ext 1" fails.
			// RegularExpressionAttribute lets null and empty strings through, so those reach the
			// field despite the {1,64} pattern.
			set {
				Validator.ValidateProperty(value,
					new ValidationContext(this, null, null) { MemberName = "Name" });
				// OR keeps bits set earlier; LoadFromXml writes the field directly, so loading
				// never sets this bit.
				dirtyMask0 |= L3extDomP.FLD_MASK0_NAME;
				this.name = value;
			}
		}
		private string ownerKey;
		/// <summary>
		/// Allows spaces and most punctuation, up to 128 characters; OwnerTag below uses the same
		/// set with a limit of 64.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return this.ownerKey; }
			set {
				Validator.ValidateProperty(value,
					new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= L3extDomP.FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}
		private string ownerTag;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return this.ownerTag; }
			set {
				Validator.ValidateProperty(value,
					new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= L3extDomP.FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}
		private string targetDscp;
		public string TargetDscp {
			get { return this.targetDscp; }
		}
		/// <summary>
		/// 0 to 65535; a loaded value outside that range never reaches this field, see the uid case
		/// in LoadFromXml.
		/// </summary>
		private ushort uid;
		public ushort Uid {
			get { return this.uid; }
		}

		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l3extDomP", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("configIssues", this.configIssues);
				}
				// For an option other than All or Dirty these "not Dirty" tests pass while the
				// All-only tests fail, so such a write emits only the writable attributes.
				if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) {
				w.WriteAttributeString("dn", this.dn);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
				}
				// Example: if only Name was set and no other bit was present, dirtyMask0 is 16 and
				// a Dirty write carries just the name attribute, without dn.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
				}
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
				}
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
				}
				if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) {
				// Same rn derivation as in LoadFromXml; e.g. dn "uni/l3dom-ext1" with an empty rn
				// gives "l3dom-ext1".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) {
				w.WriteAttributeString("status", this.status);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("targetDscp", this.targetDscp);
				}
				// Skipped when an unparsed uid was kept in xtraProperty, because the loop below
				// writes that entry as "uid" and the element would otherwise get the attribute
				// twice.
				if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
				}
				// A single bit, 8, gates every extra attribute together. FirstCharLower undoes the
				// capitalisation applied on load, so key "Foo" is written back as "foo".
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) {
					foreach (string extraProperty in xtraProperty.Keys) {
						w.WriteAttributeString(Utils.FirstCharLower(extraProperty), xtraProperty[extraProperty]);
					}
				}
				childWriteXml(w, option);
				w.WriteEndElement();
		}
		
		/// <summary>
		/// Captures IsEmptyElement before the attribute loop moves the reader off the element node.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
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
								this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							case "status":
								this.status = r.Value;
								break;
							case "targetDscp":
								this.targetDscp = r.Value;
								break;
							case "uid":
								// XmlConvert.ToUInt16 throws for text such as "abc" or "70000",
								// and the catch then keeps the raw text under "Uid".
								this.uid = XmlConvert.ToUInt16(r.Value);
								break;
							default:
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
						}
					} catch {
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
			}
			// An empty element has no children to read.
			if(isEmpty) { return; }
			// Stops at the first end tag, so each child's load must leave the reader on its own
			// end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
						return;
				}
				if (r.NodeType != XmlNodeType.Element) {
						continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// With name "ext1" this gives "l3dom-ext1", matching the rn pattern in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("l3dom-{0}", this.name);
		}

		/// <summary>
		/// The parent dn is a fixed literal, independent of any field.
		/// </summary>
		public string MakePDn() {
			return string.Format("uni");
		}

		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The only property typed as ushort; the others are strings.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Unlike l3extDomDef this object is InputOutput and grants two privileges, and its list
		/// adds UidMeta for twelve properties.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L3extDomP", "l3extDomP", "l3dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"ExtnwLblCont", "ExtnwRsOut", "ExtnwRtL3DomAtt", "ExtnwRtL3InstPToDomP", "FaultCounts", "FaultInst", "HealthInst", "InfraRsDomVxlanNsDef", "InfraRsVipAddrNs", "InfraRsVlanNs", "InfraRsVlanNsDef", "InfraRtDomAtt", "InfraRtDomP"}, new string[] {"admin", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {ConfigIssuesMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TargetDscpMeta, UidMeta});

		public static String[] AccessPrivilege = new String[] {"admin", "tenant-ext-connectivity-l3"};
		private const uint FLD_MASK0 = 127U;
		/// <summary>
		/// The setter bits sit above the four low bits used for dn, rn, status and extra
		/// attributes, so they never overlap.
		/// </summary>
		private const uint FLD_MASK0_NAME = 16U;
		private const uint FLD_MASK0_OWNERKEY = 32U;
		private const uint FLD_MASK0_OWNERTAG = 64U;
    }
}
