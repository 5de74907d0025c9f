/*
 * Holds a read-only l3extDomDef object that is filled from an XML element and written back to XML.
 * LoadFromXml copies each known attribute into a private field and keeps any other attribute in
 * xtraProperty. It then builds one child per nested element through ClassFactory and passes the
 * same handle down to it. WriteXml emits the known attributes only when the option is All. With
 * any other option it writes a bare element and still hands the option to its children. The static
 * Meta fields restate the same attributes with their patterns and allowed values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class L3extDomDef : ManagedObject {

		public L3extDomDef() {
		}
		/// <summary>
		/// The link goes both ways: the parent is recorded on this object and this object is added
		/// to the parent's children, so a null parent fails at the AddManagedObject call.
		/// </summary>
		public L3extDomDef(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets the four low bits at once (15 = 1+2+4+8), replacing any earlier mask; WriteXml in
		/// this class does not test individual bits.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = L3extDomDef.FLD_MASK0;
		}

		/// <summary>
		/// Every field below is assigned only in LoadFromXml and has no setter, so the values
		/// always reflect the last XML element read.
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
		public string Name {
			get { return this.name; }
		}
		private string ownerKey;
		public string OwnerKey {
			get { return this.ownerKey; }
		}
		private string ownerTag;
		public string OwnerTag {
			get { return this.ownerTag; }
		}
		private string targetDscp;
		public string TargetDscp {
			get { return this.targetDscp; }
		}

		/// <summary>
		/// Appends to the child list without setting the child's parent, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l3extDomDef", option);
		}
		/// <summary>
		/// In Dirty mode, an object that IsDirty reports as clean produces no element at all, so
		/// its children are skipped too.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
				// Each attribute is gated on All alone, so a Dirty write of a dirty object is an
				// element with no attributes around whatever childWriteXml emits.
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("configIssues", this.configIssues);
				}
				if(option == WriteXmlOption.All) {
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
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("name", this.name);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
				}
				if(option == WriteXmlOption.All) {
				// When rn is empty it is derived from dn by removing the longest prefix that ends
				// in a slash outside square brackets; e.g. dn "uni/l3dom-ext1" gives "l3dom-ext1",
				// and a slash inside "[...]" is kept.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
				}
				if(option == WriteXmlOption.All) {
				w.WriteAttributeString("targetDscp", this.targetDscp);
				}
				childWriteXml(w, option);
				w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement is false; for <l3extDomDef name="x"/> the method then returns without
			// reading past the element.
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
								// Deriving rn from dn works only if the dn attribute came earlier
								// in the element; otherwise an empty rn stays empty.
								this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							case "status":
								this.status = r.Value;
								break;
							case "targetDscp":
								this.targetDscp = r.Value;
								break;
							default:
								// Unknown attributes are kept under a capitalized key.
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
						}
					} catch {
						// Any exception from a case lands here, and the raw value is stored by
						// index so one bad attribute does not stop the load; if Add throws on a
						// repeated key, as with "foo" and "Foo" both mapping to "Foo", the later
						// value replaces the earlier.
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
			}
			if(isEmpty) { return; }
			// Returns at the first end tag, which must be this element's own; this relies on each
			// child's LoadFromXml leaving the reader on that child's end tag. Text, whitespace and
			// comment nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
						return;
				}
				if (r.NodeType != XmlNodeType.Element) {
						continue;
				}
				// The child is created from the element name and attached before it is loaded, so
				// it is in the list even if its own load stops early.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// With name "ext1" this gives "l3dom-ext1", the same shape as the "l3dom-{name}" pattern
		/// in Meta; a null name gives "l3dom-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("l3dom-{0}", this.name);
		}

		/// <summary>
		/// Returns a fixed literal and does not look at any field.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// The pattern allows up to eleven issue codes: at most ten each followed by a comma, then
		/// one optional last code, e.g. "missing-encap,missing-epg".
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows up to three of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The property list covers every attribute WriteXml emits except childAction, and the
		/// object is marked OutputOnly with admin as its only privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L3extDomDef", "l3extDomDef", "l3dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ExtnwLblCont", "ExtnwRsOut", "ExtnwRtL3DomAtt", "ExtnwRtL3InstPToDomP", "FaultCounts", "FaultInst", "HealthInst", "InfraRsDomVxlanNsDef", "InfraRsVipAddrNs", "InfraRsVlanNs", "InfraRsVlanNsDef", "InfraRtDomAtt", "InfraRtDomP"}, new string[] {"admin"}, new AciPropertyMeta[] {ConfigIssuesMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TargetDscpMeta});

		public static String[] AccessPrivilege = new String[] {"admin"};
		/// <summary>
		/// All four low bits; MarkDirty copies this value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15U;
    }
}
