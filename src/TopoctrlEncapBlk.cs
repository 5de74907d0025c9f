/*
 * Maps one encapsulation-range block between XML and an object tree: its From and To values name
 * it, and its relative name is built from them under the fixed parent "sys/topoctrl/virtdom".
 * LoadFromXml fills the fields from a reader's attributes and builds child objects from nested
 * elements. The setters and WriteXml share the inherited dirtyMask0. Each settable property ORs in
 * its own bit, and MarkDirty sets all eight. With WriteXmlOption.Dirty, WriteXml emits only the
 * attributes whose bits are set. Unknown or unparsable attributes go into xtraProperty and are
 * written back as extra attributes.
 */
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
	///<summary>Name binding for /topology/ctrlplane.	 
	///		Encapsulation resource conflict status 
	///	</summary>
	public class TopoctrlEncapBlk : ManagedObject {

		///<summary>Name binding name.</summary>
		public static string[] AccessPrivilege = {"access-connectivity-l2","admin","fabric-connectivity-util"};

		///<summary>Property metadata for Descr.</summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Dn.</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for From.</summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for LcOwn.</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for ModTs.</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Name.</summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Rn.</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Status.</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for To.</summary>
		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Uid.</summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Meta information for class TopoctrlEncapBlk.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TopoctrlEncapBlk", "topoctrlEncapBlk", "from-{[From]}-to-{[To]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"access-connectivity-l2", "admin", "fabric-connectivity-util"}, new AciPropertyMeta[] { DescrMeta, DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, ToMeta, UidMeta});

		/// <summary>
		/// Bits 0x10 through 0x80 each mark one settable property as changed. WriteXml tests the
		/// lower bits 1, 2, 4 and 8 directly for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10u;

		private const uint FLD_MASK0_FROM = 0x20u;

		private const uint FLD_MASK0_NAME = 0x40u;

		private const uint FLD_MASK0_TO = 0x80u;

		/// <summary>
		/// This is the union of all eight bits (0x01 through 0x80), so after MarkDirty a Dirty-mode
		/// write emits every mask-gated attribute.
		/// </summary>
		private const uint FLD_MASK0 = 0xffu;

		private string childAction;

		private string descr;

		private string from;

		private string lcOwn;

		private string modTs;

		private string name;

		private string to;

		/// <summary>
		/// Held as an unsigned 16-bit value, so it only holds 0 to 65535. LoadFromXml parses it
		/// with XmlConvert.ToUInt16.
		/// </summary>
		private ushort uid;

		public TopoctrlEncapBlk() {
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object, and the object is added to the
		/// parent's collection.
		/// </summary>
		public TopoctrlEncapBlk(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The naming values are assigned to the fields rather than through the From and To
		/// setters, so their dirty bits stay clear after construction.
		/// </summary>
		public TopoctrlEncapBlk(ManagedObject pMo, string from, string to) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.from = from;
			this.to = to;
		}

		/// <summary>
		/// Overwrites the mask rather than ORing into it, which sets every field bit at once.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}		


/// <summary>
/// Validator.ValidateProperty checks the value against the RegularExpression attribute and throws
/// ValidationException before the mask or field changes, so a rejected value leaves the object as
/// it was. Null and empty strings pass this attribute.
/// </summary>
[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]		public string Descr {
			get {
				return this.descr;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "Descr"});
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		/// <summary>
		/// Unlike Descr and Name, this setter does not validate, so any string is stored even
		/// though FromMeta carries a pattern.
		/// </summary>
		public string From {
			get {
				return this.from;
			}
			set { this.dirtyMask0 |= FLD_MASK0_FROM;
				this.from = value;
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


/// <summary>
/// Validated the same way as Descr: up to 64 letters, digits, '-', '.', ':' or '_'.
/// </summary>
[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]		public string Name {
			get {
				return this.name;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this,null,null){ MemberName = "Name"});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		/// <summary>
		/// Sets the dirty bit without validation, the same as From.
		/// </summary>
		public string To {
			get {
				return this.to;
			}
			set { this.dirtyMask0 |= FLD_MASK0_TO;
				this.to = value;
			}
		}
		public ushort Uid {
			get {
				return this.uid;
			}
			
		}

	

		/// <summary>
		/// Appends to the child collection without setting this object as the child's parent,
		/// unlike the constructors that take a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		/// <summary>
		/// Uses "topoctrlEncapBlk" as the element name, the class name given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "topoctrlEncapBlk", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, an object that reports nothing dirty writes no element at all, and
			// its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return; 
			w.WriteStartElement(localName);
 
			// Read-only attributes such as childAction, lcOwn, modTs and uid are written only for
			// WriteXmlOption.All. The settable and identity attributes are written in every mode
			// except Dirty, and in Dirty mode only when their bit is set.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FROM) != 0) {
				w.WriteAttributeString("from", this.from);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", this.name);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
				// When rn is empty but dn is known, the leading path is stripped up to the last
				// '/' that is not inside square brackets. The balancing group d tracks bracket
				// depth, so a '/' inside brackets is skipped. Example: dn
				// "sys/topoctrl/virtdom/from-[vlan-10]-to-[vlan-20]" gives
				// "from-[vlan-10]-to-[vlan-20]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn); 
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TO) != 0) {
				w.WriteAttributeString("to", this.to);
			}
			// Skipped when xtraProperty holds "Uid", which happens when the loaded uid failed to
			// parse. The raw value is then written by the extra-property loop, so the element
			// carries one uid attribute, not two.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
				// Every extra property is written under bit 8, and each key is passed through
				// Utils.FirstCharLower.
				if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
					foreach(String c in this.xtraProperty.Keys) {
						w.WriteAttributeString(Utils.FirstCharLower(c), this.xtraProperty[c]);
					}
				}
			
			// Children are written after all attributes, because an XmlWriter accepts attributes
			// only before an element's content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because XmlReader reports IsEmptyElement as
			// false while positioned on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly, not through the setters, so loading sets no dirty bits
			// and runs no validation.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "descr": {
							this.descr = r.Value;
							break;
						}
						case "dn": {
							this.dn = r.Value;
							break;
						}
						case "from": {
							this.from = r.Value;
							break;
						}
						case "lcOwn": {
							this.lcOwn = r.Value;
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "name": {
							this.name = r.Value;
							break;
						}
						case "rn": {
							// Uses the same bracket-aware stripping as WriteXml. It only takes
							// effect if the dn attribute came earlier in the attribute order;
							// otherwise dn is still empty and the empty rn is kept.
							this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; 
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						case "to": {
							this.to = r.Value;
							break;
						}
						case "uid": {
							// A value that is not an integer, or is above 65535 such as "70000",
							// makes XmlConvert.ToUInt16 throw, and the catch below keeps the raw
							// string instead.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						}
						default : {
							// An attribute with no matching field is kept under
							// Utils.FirstCharUpper of its name, so WriteXml can write it back.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
 					}
				}
				catch {
					// Any exception from a case stores the raw value under the capitalised name.
					// The indexer assignment replaces an existing entry rather than adding a
					// second one.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to consume.
			if (isEmpty)
				return;
			// Loops until this element's end tag. Each nested element is handed to its own
			// LoadFromXml, which consumes that child's subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					// ClassFactory.CreateObject picks the class from the element name. The new
					// object is loaded right away with the same handle, recursing down the tree.
					child.Add(ClassFactory.CreateObject(r.Name));
					((AciBase)child[child.Count-1]).LoadFromXml(r, Acihandle);
				}
			}				
		}

		/// <summary>
		/// A null From or To is formatted as an empty string. Example: From "vlan-10" and To
		/// "vlan-20" give "from-[vlan-10]-to-[vlan-20]".
		/// </summary>
		public override string MakeRn() {
			return String.Format("from-[{0}]-to-[{1}]",this.from, this.to);
		}

		/// <summary>
		/// Returns the fixed parent path; there are no format arguments.
		/// </summary>
		public string MakePDn() {
			return String.Format("sys/topoctrl/virtdom");
		}

	}
}
