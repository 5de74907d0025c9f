/*
 * Defines three managed-object types, VnsMCap, VnsMConn and VnsMCred, each holding a fixed set of
 * string attributes that can be read but not set from outside. LoadFromXml fills those attributes
 * from an XmlReader, sends unknown attributes to the inherited xtraProperty store, then creates
 * child objects through ClassFactory and loads each one recursively from the same reader. WriteXml
 * emits the element, writes its attributes when the option is All, and then writes its children
 * through childWriteXml. Each class also publishes static metadata describing its properties, its
 * relative-name template and the privileges it requires.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Net.Security;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
	
namespace Calranex.Aci {
	/// <summary>
	/// The fields are changed only by LoadFromXml, because every property has only a getter; MakeRn
	/// builds the relative name from name.
	/// </summary>
	public class VnsMCap : ManagedObject {
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// MarkDirty assigns this mask outright, replacing any dirty bits set earlier rather than
		/// adding to them.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public VnsMCap()
		{
		}
	
		/// <summary>
		/// Links in both directions: pMo is recorded as the parent, then this object adds itself to
		/// pMo's children, so a null pMo cannot get past the second call.
		/// </summary>
		public VnsMCap (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction { 
			get { 
				return childAction;
			}
		}
	
		public string Descr { 
			get { 
				return descr;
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
	
		public string Name { 
			get { 
				return name;
			}
		}
	
		/// <summary>
		/// Unlike the parent constructor, this only appends to the child list and does not record
		/// this object as the child's parent; the cast throws if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
	
		/// <summary>
		/// Uses the fixed element name vnsMCap; the overload below takes any element name.
		/// </summary>
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsMCap", option);
		}
	
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object that reports no changes writes nothing at all, not even its
			// children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so any other option produces an element
			// with no attributes, only the children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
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
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the pattern strips everything up to the last '/'
				// that lies outside square brackets. For example, "uni/tn-a/mCap-x" gives
				// "mCap-x", and "uni/rsx-[a/b]" gives "rsx-[a/b]" because the bracketed '/' is
				// skipped. A dn with no such '/' is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, before its end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
	
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute, because IsEmptyElement reports false
			// once the reader is on an attribute; a self-closing element has no content to scan
			// afterward.
			bool isEmptyElt = r.IsEmptyElement;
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
	
						case "name":
						name = r.Value;
						break;
	
						case "rn":
						// The result depends on attribute order: dn is used only if the dn
						// attribute came earlier, otherwise dn still holds its previous value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
	
						case "status":
						status = r.Value;
						break;
						default:
							// Unrecognised attributes are kept under a key built by
							// Utils.FirstCharUpper from the attribute name, so they survive a
							// load.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If anything in the switch throws, for example Add on a key already present,
					// the value is stored through the indexer instead, so the last value for a key
					// wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElt)
				return;
			// Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
			// here closes this element; text and other non-element nodes are skipped.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name decides the type, and the child is added before it loads, so it
				// stays in the list even if its load throws.
				AciBase o = ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}
	
		/// <summary>
		/// Follows the mCap-{name} template in Meta; for example, name "fw1" gives "mCap-fw1", and
		/// a null name gives "mCap-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("mCap-{0}", name);
		}
	
	
		/// <summary>
		/// Always returns the literal text "None", whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// Holds the same two privileges listed in Meta.
		/// </summary>
		public static string [] AccessPrivilege = new string [] {"access-connectivity-l1", "admin" };
		/// <summary>
		/// Each property meta pairs the property name with its XML attribute name, a version and an
		/// access type; the lists at the end give allowed literal values.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
		/// <summary>
		/// Accepts a timestamp of the form year-month-dayThh:mm:ss, with an optional three-digit
		/// fraction and an optional +hh:mm offset; the literals "defaultValue" and "never" are also
		/// listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
		/// <summary>
		/// This is the naming property: 1 to 128 characters drawn from letters, digits, '-', '.',
		/// ':' and '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		/// <summary>
		/// Allows up to three of created, modified and deleted, separated by commas, and also
		/// allows the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] { "0-4294967295" });
		/// <summary>
		/// Has no child class names and lists seven properties; childAction has a field and is
		/// written to XML but has no property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsMCap", "vnsMCap", "mCap-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] { "access-connectivity-l1", "admin" }, new AciPropertyMeta [] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
	}
}
namespace Calranex.Aci {
	/// <summary>
	/// Follows the same load, write and naming pattern as VnsMCap, with four more attributes:
	/// cardinality, dir, encType and monPolDn, plus notifications.
	/// </summary>
	public class VnsMConn : ManagedObject {
		private string cardinality;
		private string childAction;
		private string dir;
		private string encType;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string notifications;
		/// <summary>
		/// Uses the same mask value as the other two classes, even though this class has more
		/// fields.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public VnsMConn()
		{
		}
	
		public VnsMConn (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		public string Cardinality { 
			get { 
				return cardinality;
			}
		}
	
		protected internal string ChildAction { 
			get { 
				return childAction;
			}
		}
	
		public string Dir { 
			get { 
				return dir;
			}
		}
	
		public string EncType { 
			get { 
				return encType;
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
	
		public string MonPolDn { 
			get { 
				return monPolDn;
			}
		}
	
		public string Name { 
			get { 
				return name;
			}
		}
	
		public string Notifications { 
			get { 
				return notifications;
			}
		}
	
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
	
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsMConn", option);
		}
	
		/// <summary>
		/// Attributes are emitted in alphabetical order, with dn and rn written from inherited
		/// fields, and only when option is All.
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cardinality", cardinality);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dir", dir);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("encType", encType);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("notifications", notifications);
			}
			if (option == WriteXmlOption.All) {
				// Derives rn from dn in the same way as VnsMCap: for example, "uni/x/mConn-in"
				// gives "mConn-in".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
	
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before attribute traversal, as in VnsMCap, so that a self-closing vnsMConn
			// returns without reading any sibling nodes.
			bool isEmptyElt = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
	
						case "cardinality":
						cardinality = r.Value;
						break;
	
						case "childAction":
						childAction = r.Value;
						break;
	
						case "dir":
						dir = r.Value;
						break;
	
						case "dn":
						dn = r.Value;
						break;
	
						case "encType":
						encType = r.Value;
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
	
						case "notifications":
						notifications = r.Value;
						break;
	
						case "rn":
						// If the rn attribute precedes dn, the fallback sees dn as it was before
						// this load.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
	
						case "status":
						status = r.Value;
						break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// On a clash with an existing extra key, the indexer overwrites the earlier
					// value instead of aborting the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElt)
				return;
			// Nested elements, for example the child kinds named in Meta, are created generically
			// by ClassFactory from their tag names.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase o = ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}
	
		/// <summary>
		/// For example, name "in1" gives "mConn-in1", which matches the mConn-{name} template.
		/// </summary>
		public override string MakeRn() {
			return string.Format("mConn-{0}", name);
		}
	
	
		public string MakePDn() {
			return string.Format("None");
		}
		public static string [] AccessPrivilege = new string [] {"access-connectivity-l1", "admin" };
		/// <summary>
		/// Cardinality, dir, encType and notifications are CreateOnly, and each is limited to the
		/// literal values listed.
		/// </summary>
		public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string [] { "1", "defaultValue", "n", "unspecified" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta("Dir", "dir", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string [] { "input", "output" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta EncTypeMeta = new AciPropertyMeta("EncType", "encType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string [] { "vlan", "vxlan" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta NotificationsMeta = new AciPropertyMeta("Notifications", "notifications", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string [] { "defaultValue", "endpoint", "none", "subnet" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] { "0-4294967295" });
		/// <summary>
		/// Unlike the other two classes, this one names six child class kinds, and lists eleven
		/// property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsMConn", "vnsMConn", "mConn-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "FaultCounts", "HealthInst", "VnsRsInterface", "VnsRtConnector", "VnsRtMConnAtt", "VnsRtMConnAttInst" }, new string [] { "access-connectivity-l1", "admin" }, new AciPropertyMeta [] { CardinalityMeta, DirMeta, DnMeta, EncTypeMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NotificationsMeta, RnMeta, StatusMeta });
	}
}
namespace Calranex.Aci {
	/// <summary>
	/// Has the same structure as VnsMCap, with an extra key attribute in place of descr.
	/// </summary>
	public class VnsMCred : ManagedObject {
		private string childAction;
		/// <summary>
		/// Filled only from the key attribute on load, and written back out in full when option is
		/// All.
		/// </summary>
		private string key;
		private string lcOwn;
		private string modTs;
		private string name;
		private const uint FLD_MASK0 = 15u;
		public VnsMCred()
		{
		}
	
		public VnsMCred (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction { 
			get { 
				return childAction;
			}
		}
	
		public string Key { 
			get { 
				return key;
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
	
		public string Name { 
			get { 
				return name;
			}
		}
	
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
	
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsMCred", option);
		}
	
		/// <summary>
		/// Emits the same guarded attribute set as the other classes, with key written between dn
		/// and lcOwn.
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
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
				// Written as the plain field value, like every other attribute here.
				w.WriteAttributeString("key", key);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
	
		/// <summary>
		/// Unknown attributes and nested elements are handled exactly as in the other two loaders.
		/// </summary>
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElt = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
	
						case "childAction":
						childAction = r.Value;
						break;
	
						case "dn":
						dn = r.Value;
						break;
	
						case "key":
						key = r.Value;
						break;
	
						case "lcOwn":
						lcOwn = r.Value;
						break;
	
						case "modTs":
						modTs = r.Value;
						break;
	
						case "name":
						name = r.Value;
						break;
	
						case "rn":
						// For example, an empty rn with dn "uni/mCred-c1" becomes "mCred-c1"; a
						// non-empty rn attribute is kept as given.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
	
						case "status":
						status = r.Value;
						break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElt)
				return;
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// If the reader ends before an EndElement is reached, the loop stops when Read
				// returns false.
				AciBase o = ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}
	
		/// <summary>
		/// For example, name "c1" gives "mCred-c1".
		/// </summary>
		public override string MakeRn() {
			return string.Format("mCred-{0}", name);
		}
	
	
		public string MakePDn() {
			return string.Format("None");
		}
		public static string [] AccessPrivilege = new string [] {"access-connectivity-l1", "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		/// <summary>
		/// Key is CreateOnly, with the same bounds pair, 0 and 512, as DescrMeta in VnsMCap.
		/// </summary>
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] { "0-4294967295" });
		/// <summary>
		/// Lists seven property metas and no child class names, with the same privileges as
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsMCred", "vnsMCred", "mCred-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] { "access-connectivity-l1", "admin" }, new AciPropertyMeta [] { DnMeta, KeyMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
	}
}
