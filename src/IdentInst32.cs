/*
 * Three managed-object classes for identifier entries, each of which round-trips its state through
 * XML. LoadFromXml copies known attributes into fields, keeps unknown or unparseable ones in
 * xtraProperty, then builds child objects through ClassFactory and loads them recursively from the
 * same reader. WriteXml emits the same attributes, then its children, inside one element.
 * IdentInst32 and IdentInst64 derive their relative name from a numeric id behind a "32-" or "64-"
 * prefix, while IdentMulti uses the fixed pattern "idm". Static AciPropertyMeta and AciMoMeta
 * fields describe each property and each class for the surrounding framework.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Timers;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;
namespace Calranex.Aci {
	///<summary>
	///Class identInst32 <p><hr>
	///<nl>An instantiation entry that manages IDs for 32-bit instantiations.<nl></p><p>
	///One instance of the Class object defined above<br/>
	///is required to manage instance id-name mapping for managed object class.<br/>
	///This is a naming contain (stored in the database)<br/>
	///meta Meta definition for the IdentInst32 object.</p><hr></summary>
	public class IdentInst32 : ManagedObject {
		public IdentInst32() {
		}
		/// <summary>
		/// Attaches the new object under pMo. The parent link is set first, then pMo registers this
		/// object as a child, so both directions of the link exist once construction finishes.
		/// </summary>
		public IdentInst32(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Marks the object as changed by setting the first dirty mask word to FLD_MASK0, whose low
		/// four bits are set (15 is binary 1111). WriteXml with the Dirty option checks IsDirty
		/// before writing anything.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		private string elementDn;
		/// <summary>
		/// The naming property. MakeRn turns it into the relative name, and LoadFromXml fills it by
		/// parsing the id attribute as an unsigned 32-bit value.
		/// </summary>
		private uint id;
		private string lcOwn;
		private string modTs;
		private const uint FLD_MASK0 = 15u;

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string ElementDn {
			get {
				return elementDn;
			}
		}

		public uint Id {
			get {
				return id;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}


		/// <summary>
		/// The cast to AciBase means a ManagedObject that is not an AciBase throws
		/// InvalidCastException here instead of being added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}
		/// <summary>
		/// Delegates with the element name "identInst32", the same XML name that Meta declares.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "identInst32",  option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under the Dirty option an unchanged object writes nothing at all, not even its
			// element or children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only for option All. Under Dirty the element carries no
			// attributes, only whatever childWriteXml emits for the children.
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("elementDn", elementDn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex removes the longest leading part of dn
                // that ends in a '/' outside square brackets, leaving the last segment. The
                // balancing group d counts open '[' so slashes inside brackets are passed over.
                // For example, dn "a/b-[c/d]" yields "b-[c/d]", not "d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement has to be read before moving to attributes, because once the reader
			// sits on an attribute it reports false. A self-closing element would then send the
			// child loop below into the nodes after this element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any child exists, and the same handle is passed to every
			// child load further down.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "elementDn":
						this.elementDn = r.Value;
						break;
					case "id":
						// XmlConvert.ToUInt32 throws on text that is not numeric, is negative or
						// is above 4294967295. The catch below then keeps the raw text in
						// xtraProperty and leaves id unchanged.
						this.id = XmlConvert.ToUInt32(r.Value);
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						// The fallback can only use a dn attribute that appeared earlier in the
						// same element. If dn comes later, the field still holds its previous
						// value when this line runs.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unrecognised attributes are kept by name with the first letter
						// upper-cased, so "fooBar" is stored under "FooBar".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// The indexer sets the key whether or not it exists yet, so the attribute's
					// raw value is recorded whatever threw inside the switch.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Walks the element's content. Each nested element becomes a child, other node kinds
			// such as text or comments are skipped, and the first end tag reached here ends the
			// load. Each child's own LoadFromXml consumes its subtree, so that end tag belongs to
			// this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory maps the element name to a new object. It joins child before it is
				// loaded, and the cast throws if the factory returns something that is not an
				// AciBase.
				AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from id. For example, id 7 gives "32-7", matching the "32-{id}"
		/// pattern in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("32-{0}", id.ToString());
		}

		/// <summary>
		/// Returns the literal text "None" regardless of the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// Each property entry pairs the C# property name with its XML attribute name, value type
		/// and access kind. Meta collects all seven entries.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ElementDnMeta = new AciPropertyMeta("ElementDn", "elementDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		/// <summary>
		/// Id is the only entry with Naming access, which ties it to the {id} placeholder in the
		/// Meta naming pattern.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern takes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, and
		/// minutes and seconds 00-59. It then allows an optional three-digit fraction and an
		/// optional offset, but only a '+' offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern allows up to three of created, modified and deleted joined by commas. It
		/// also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

		/// <summary>
		/// Class metadata gives the XML name, the "32-{id}" naming pattern, OutputOnly access, the
		/// admin privilege and the seven property entries above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentInst32", "identInst32", @"32-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, ElementDnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		public static string[] AccessPrivilege = new string[]{"admin"};
	}
	///<summary>
	///Class identInst64 <p><hr>
	///<nl>An instantiation entry that manages IDs for 64-bit instantiations.<nl></p><p>
	///One instance of the Class object defined above<br/>
	///is required to manage instance id-name mapping for managed object class.<br/>
	///This is a naming contain (stored in the database)<br/>
	///meta Meta definition for the IdentInst64 object.</p><hr></summary>
	public class IdentInst64 : ManagedObject {
		public IdentInst64() {
		}
		/// <summary>
		/// Same order as IdentInst32: the parent link is set first, then the parent registers the
		/// child.
		/// </summary>
		public IdentInst64(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		private string elementDn;
		/// <summary>
		/// A 64-bit id. LoadFromXml parses it with XmlConvert.ToUInt64 and MakeRn prints it in
		/// full.
		/// </summary>
		private ulong id;
		private string lcOwn;
		private string modTs;
		private const uint FLD_MASK0 = 15u;

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string ElementDn {
			get {
				return elementDn;
			}
		}

		public ulong Id {
			get {
				return id;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}


		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}
		/// <summary>
		/// Delegates with the element name "identInst64", as declared in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "identInst64",  option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("elementDn", elementDn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
                // Same rn fallback as IdentInst32: everything through the last '/' outside
                // brackets is dropped from dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving through attributes, for the same reason as in IdentInst32.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "elementDn":
						this.elementDn = r.Value;
						break;
					case "id":
						// Text that is not numeric or falls outside 0 to 18446744073709551615
						// throws, and the catch below stores it in xtraProperty.
						this.id = XmlConvert.ToUInt64(r.Value);
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Same child loop as IdentInst32: the first end tag reached at this level stops
			// reading.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For example, id 12 gives "64-12", matching Meta's "64-{id}".
		/// </summary>
		public override string MakeRn() {
			return string.Format("64-{0}", id.ToString());
		}

		/// <summary>
		/// Returns the literal "None", as IdentInst32 does.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ElementDnMeta = new AciPropertyMeta("ElementDn", "elementDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

		/// <summary>
		/// Differs from IdentInst32's Meta only in the class names, the "64-{id}" pattern and the
		/// ulong type of IdMeta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentInst64", "identInst64", @"64-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, ElementDnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		public static string[] AccessPrivilege = new string[]{"admin"};
	}
	///<summary>
	///Class identMulti <p><hr>
	///<nl>Multi entry definition.<nl></p><p>
	///One instance of the Class object defined above<br/>
	///is required to manage instance id-name mapping for managed object class.<br/>
	///This is a naming contain (stored in the database)<br/>
	///meta Meta definition for the IdentMulti object.</p><hr></summary>
	public class IdentMulti : ManagedObject {
		public IdentMulti() {
		}
		/// <summary>
		/// The parent link is set before the parent registers this object, as in the other two
		/// classes.
		/// </summary>
		public IdentMulti(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets the dirty mask to FLD_MASK0 so that IsDirty reports a change to WriteXml.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// This class has no id or elementDn. Its relative name comes from the fixed "idm" pattern
		/// in Meta, not from a MakeRn override here.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private const uint FLD_MASK0 = 15u;

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}


		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "identMulti",  option);
		}
		/// <summary>
		/// Under option All it writes childAction, dn, lcOwn, modTs, rn and status, with no id or
		/// elementDn attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Follows the same load sequence as the other classes, but an id or elementDn attribute
		/// falls to the default case and ends up in xtraProperty.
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
					case "dn":
						this.dn = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						// Same rn fallback: an empty rn takes the last '/'-separated segment of a
						// dn read earlier in this element.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Nested elements become children through ClassFactory, and the first end tag at this
			// level returns.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns an empty string, unlike the "None" returned by the other two classes.
		/// </summary>
		public string MakePDn() {
			return string.Format("");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

		/// <summary>
		/// Uses the fixed naming pattern "idm". Where the other classes pass an empty array, it
		/// names IdentRUni and IdentSUni, and it lists five properties instead of seven.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentMulti", "identMulti", @"idm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"IdentRUni","IdentSUni"}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		public static string[] AccessPrivilege = new string[]{"admin"};
	}
}
