/*
 * Models a named tag definition that can be loaded from XML, renamed through Name, and serialized
 * either in full or as only its changed fields. LoadFromXml fills the private fields and
 * xtraProperty. The Name setter validates the value and sets bit 0x10 of dirtyMask0, and WriteXml
 * in Dirty mode reads those bits to choose which attributes to emit. MakeRn builds the relative
 * name "tag-{name}" shown in Meta, and MakePDn returns "uni".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class TagDef: ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;
		/// <summary>
		/// Bit 0x10 marks name as changed. FLD_MASK0 (0x1f) covers it together with the dn (0x1),
		/// rn (0x2), status (0x4) and extra-property (0x8) bits that WriteXml tests.
		/// </summary>
		private const uint FLD_MASK0_NAME = 0x10u;
		private const uint FLD_MASK0 = 0x1fu;

		private static Dictionary<string, int> propertyIndex;

		// Constructors
		public TagDef() { }

		public TagDef(ManagedObject pMo) {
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

		public static readonly AciMoMeta Meta = new AciMoMeta("TagDef", "tagDef", "tag-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "TagRef"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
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
			// Validator.ValidateProperty checks the value against the RegularExpression attribute
			// and throws ValidationException on a mismatch, before the dirty bit or the field
			// changes. A 65-character name, or one containing "/", is rejected.
			// RegularExpressionAttribute does not reject null or empty values.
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
			WriteXml(w, "tagDef", option);
		}
		/// <summary>
		/// In Dirty mode each gated attribute is written only when its bit is set. The read-only
		/// lcOwn, modTs, monPolDn and uid appear only with All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Suppose dirtyMask0 was clear and then only Name was set. The mask is now 0x10, so a
			// Dirty write emits name but skips dn, rn, status and the extra attributes.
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
				// This is the same fallback used in loading. For dn "uni/tag-prod" with no rn,
				// everything up to the last slash outside brackets is dropped, leaving "tag-prod".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0)) {
				w.WriteAttributeString("status", this.status);
			}
			// If uid failed to parse during loading, its raw text is kept in xtraProperty under
			// "Uid". Skipping the numeric field here lets the loop below write that text instead
			// of 0. For example, uid="70000" is written back unchanged.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0)) {
				foreach(string xtraName in xtraProperty.Keys) {
					// Keys get their first letter lowered again, so "FooBar" is written as
					// "fooBar".
					w.WriteAttributeString(Utils.FirstCharLower(xtraName), ((string)xtraProperty[xtraName]));
				}
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// True for a self-closing element, in which case the child-reading loop is skipped.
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
							// Works only if dn was read first. If rn comes before dn, an empty rn
							// stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws for text that is not a whole number in
							// 0-65535. Control then passes to the catch, which keeps the raw text
							// under "Uid".
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Also catches Add failing on a repeated unknown attribute. The indexer
					// overwrites, so the last value wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (hasChild)
				return;
			// Each nested element becomes a ClassFactory object, which reads its own subtree. The
			// end tag left for this loop is this element's own.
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
 			// A name of "prod" gives "tag-prod", and a null name gives "tag-".
 			return string.Format("tag-{0}", this.name);
		}

		// Determine method to build parent Dn
		public string MakePDn() {
 			// Every tag definition uses the fixed parent "uni".
 			return string.Format("uni");
		}
	}
}
