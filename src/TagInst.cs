/*
 * Represents a named tag instance that is read from XML and written back either whole or limited
 * to the fields marked dirty. LoadFromXml stores known attributes in private fields, unparsable or
 * unknown ones in xtraProperty, and nested elements as ClassFactory children. Assigning Name
 * validates it and sets bit 0x10 of dirtyMask0, which WriteXml in Dirty mode checks. MakeRn
 * derives "tag-{name}", while MakePDn returns the fixed text "None".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class TagInst: ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;
		/// <summary>
		/// Bit 0x10 flags the name change. FLD_MASK0 (0x1f) also includes the dn 0x1, rn 0x2,
		/// status 0x4 and extra-attribute 0x8 bits read by WriteXml.
		/// </summary>
		private const uint FLD_MASK0_NAME = 0x10u;
		private const uint FLD_MASK0 = 0x1fu;

		private static Dictionary<string, int> propertyIndex;

		// Constructors
		public TagInst() { }

		/// <summary>
		/// The parent link is set first, and then pMo registers this object through
		/// AddManagedObject.
		/// </summary>
		public TagInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		// Methods
		override public void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		// Mo class and dn info
		public static string[] AccessPrivilege = new string[] {"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("TagInst", "tagInst", "tag-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
		// Properties
		protected internal string ChildAction { 
			get { return this.childAction; }
		}

		public string LcOwn { 
			get { return this.lcOwn; }
		}

		public string ModTs { 
			get { return this.modTs; }
		}

		public string MonPolDn { 
			get { return this.monPolDn; }
		}

		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\.:;=\\?@_\\{\\|\\}~a-zA-Z0-9]{1,64}$")]
		public string Name { 
			get { return this.name; }
			// Validation runs first and throws ValidationException when the pattern fails, so a
			// rejected value leaves both name and dirtyMask0 untouched. Only after it passes is
			// bit 0x10 set and the field assigned. A value containing "/" or longer than 64
			// characters fails.
			set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value; }
		}

		public ushort Uid { 
			get { return this.uid; }
		}

		// Methods
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		// Methods
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "tagInst", option);
		}
		/// <summary>
		/// A clean object writes nothing under Dirty. All writes every attribute, and any other
		/// option still writes dn, name, rn, status and the extra attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Each Dirty-mode test checks one bit. After MarkDirty all five are set. After just a
			// Name change on a clean object only 0x10 is set, so only name is written.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0)) {
				// An empty rn is rebuilt from dn by cutting through the last slash that is not
				// inside brackets. For "a/b/tag-x", rn becomes "tag-x".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0)) {
				w.WriteAttributeString("status", this.status);
			}
			// uid is left out when xtraProperty holds "Uid". That key exists only after ToUInt16
			// failed during loading, and the raw text is then written by the extra-attribute loop
			// below.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0)) {
				foreach(string xtraName in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(xtraName), ((string)xtraProperty[xtraName]));
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Set when the element is self-closing, so there is no content to read.
			bool hasChild = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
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
						case "rn":
							// Relies on dn appearing earlier among the attributes. If it has not
							// been read yet, an empty rn is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// Text such as "abc" or "70000" makes ToUInt16 throw. The catch stores
							// it under "Uid" and the field keeps its previous value.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Indexer assignment cannot fail on a repeated key the way Add can, so the
					// later value replaces the earlier one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (hasChild)
				return;
			// Non-element nodes are skipped. Each child element loads itself through its own
			// LoadFromXml, and the loop returns at this element's closing tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase iobj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(iobj);
				iobj.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
 			// Uses name directly, so "prod" gives "tag-prod".
 			return string.Format("tag-{0}", this.name);
		}

		// Determine method to build parent Dn
		public string MakePDn() {
 			// Returns the fixed text "None", not a parent dn.
 			return string.Format("None");
		}
	}
}
