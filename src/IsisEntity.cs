/*
 * Holds string attributes for an object whose XML element is isisEntity, and converts it to and
 * from XML. LoadFromXml copies the element's attributes into private fields, keeps unknown
 * attributes in xtraProperty, and builds child objects through ClassFactory. WriteXml writes the
 * same attributes back out, then the children through childWriteXml. The fields are private and
 * only LoadFromXml assigns them, so the getters return what the last load supplied. In both
 * directions an empty rn is rebuilt from dn.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class IsisEntity : ManagedObject
	{
		/// <summary>
		/// Private backing fields. They stay null until LoadFromXml meets the matching attribute,
		/// and the getters and WriteXml only read them.
		/// </summary>
		private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;
		private string operSt;
		// Access privileges
		public static string[] AccessPrivilege = new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
		// Property Meta for AdminSt
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{"0-4294967295"});

		// Property Meta for Dn
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for LcOwn
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		// Property Meta for ModTs
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		// Property Meta for MonPolDn
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for Name
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, (uint)1, (uint)128, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for OperErr
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for OperSt
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[]{"0-4294967295"});
		// Property Meta for Rn
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for Status
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the element name isisEntity and the relative name isis to three child class names.
		/// It also carries the same privileges as AccessPrivilege and the ten property metas above.
		/// ChildAction is written and loaded but has no property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IsisEntity", "isisEntity", "isis", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "IsisInst"}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});

		public IsisEntity() {
		}
		/// <summary>
		/// Records pMo as the parent before passing this object to pMo.AddManagedObject. pMo must
		/// not be null, because its method is called directly.
		/// </summary>
		public IsisEntity(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// MarkDirty assigns this constant to dirtyMask0 rather than combining it, so any bits set
		/// earlier are replaced.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// Admin state of the IS-IS instance (enabled/disabled)
		public string AdminSt {
			get {
				return adminSt;
			}
		}
		/// Child action.
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		/// Ownership information of the managed object. The managed object can be owned by the user (configuration), it can be owned by the controller (implicit), or it can be owned by the switch (local)
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		/// The last time when the managed object was modified
		public string ModTs {
			get {
				return modTs;
			}
		}
		/// The target monitoring policy DN
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}
		/// Name of the MO
		public string Name {
			get {
				return name;
			}
		}
		/// Operational Error
		public string OperErr {
			get {
				return operErr;
			}
		}
		/// Operational state IS-IS instance (enabled/disabled)
		public string OperSt {
			get {
				return operSt;
			}
		}
		/// <summary>
		/// Appends straight to the child list. Unlike the parent-taking constructor, it does not
		/// set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		#pragma warning disable 108
		#pragma warning disable 114
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "isisEntity", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// Under the Dirty option, a clean object writes nothing at all, not even its children,
			// because the return comes before the start element and childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is gated on All. A dirty object written with Dirty therefore gets a
			// bare start tag followed by its children, and any other non-All option also writes no
			// attributes.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("adminSt", adminSt);
			}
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operErr", operErr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operSt", operSt);
			}
			// Example: with rn unset and dn topology/pod-1/node-101/sys/isis, the pattern strips
			// everything up to the last slash not inside square brackets, giving isis. A dn of
			// sys/ctx-[a/b] gives ctx-[a/b], because the bracketed slash is skipped.
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is known, rn falls back to the last dn segment.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, after its attributes, and receive the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#pragma warning restore 108
		#pragma warning restore 114
		#pragma warning disable 108
		#pragma warning disable 114
		/// <summary>
		/// Reads this element's attributes into fields, then loads child elements until this
		/// element's end tag. The reader is left on that end tag, or on the last attribute for an
		/// empty element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This must be read before moving to the attributes, because once the reader sits on
			// an attribute node IsEmptyElement reports false.
			bool wasEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "adminSt":{
						adminSt = r.Value;
						break;
					}
					case "childAction":{
						childAction = r.Value;
						break;
					}
					case "dn":{
						dn = r.Value;
						break;
					}
					case "lcOwn":{
						lcOwn = r.Value;
						break;
					}
					case "modTs":{
						modTs = r.Value;
						break;
					}
					case "monPolDn":{
						monPolDn = r.Value;
						break;
					}
					case "name":{
						name = r.Value;
						break;
					}
					case "operErr":{
						operErr = r.Value;
						break;
					}
					case "operSt":{
						operSt = r.Value;
						break;
					}
					case "rn":{
						// The fallback depends on attribute order. If the rn attribute comes
						// before dn, dn is still empty here and rn keeps the empty value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}
					case "status":{
						status = r.Value;
						break;
					}
					default:{
						// Attribute names this class does not know are kept with their first
						// letter upper-cased, so newer controller attributes survive a load.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				}
				catch (Exception error) {
					// Any failure while storing an attribute sends it to xtraProperty.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element such as <isisEntity .../> has no content or end tag. Reading on
			// from here would consume nodes that belong to the parent.
			if (wasEmptyElement) {
				return;
			}
			// The first end tag met is treated as this element's own. That holds because each
			// nested LoadFromXml, as written here, reads through its child's end tag before
			// returning.
			while (r.Read()) {
				// End of current element
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name picks the class to create. The child is added to the list
				// before it loads, and it gets the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		#pragma warning restore 108
		#pragma warning restore 114
		
		/// <summary>
		/// Returns the fixed parent name sys. With no arguments, string.Format returns the text
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys");
		}
	}
}
