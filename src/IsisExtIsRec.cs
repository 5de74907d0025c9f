/*
 * Holds a name, a metric, a timestamp and common attributes for an object whose XML element is
 * isisExtIsRec, and whose relative name is built from its name. LoadFromXml fills private fields
 * from the attributes, keeps unknown ones in xtraProperty and loads child elements through
 * ClassFactory. WriteXml writes the same attributes back, followed by the children. Fields are
 * assigned only while loading, and the getters expose them read-only.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class IsisExtIsRec : ManagedObject
	{
		private string childAction;
		private string metric;
		private string modTs;
		private string name;
		// Access privileges
		public static string[] AccessPrivilege = new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
		// Property Meta for Dn
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for Metric
		public static readonly AciPropertyMeta MetricMeta = new AciPropertyMeta("Metric", "metric", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-63"});
		// Property Meta for ModTs
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		// Property Meta for Name
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)1, (uint)128, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for Rn
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		// Property Meta for Status
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The relative-name template extisrec-{name} matches the format used by MakeRn. The child
		/// class list is empty, six property metas are listed, and NameMeta is marked Naming.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IsisExtIsRec", "isisExtIsRec", "extisrec-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta, MetricMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

		public IsisExtIsRec() {
		}
		public IsisExtIsRec(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		private const uint FLD_MASK0 = 0xf;
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// Child action.
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		/// ISIS external metric
		public string Metric {
			get {
				return metric;
			}
		}
		/// The last time when the managed object was modified
		public string ModTs {
			get {
				return modTs;
			}
		}
		/// Name of the MO
		public string Name {
			get {
				return name;
			}
		}
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		#pragma warning disable 108
		#pragma warning disable 114
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "isisExtIsRec", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object under Dirty writes no element and no children. Otherwise the element
			// is opened even when no attribute qualifies.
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
				w.WriteAttributeString("metric", metric);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				// Same fallback as on load. An empty rn with dn a/b/extisrec-x is written as
				// extisrec-x, found by stripping up to the last slash outside square brackets.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#pragma warning restore 108
		#pragma warning restore 114
		#pragma warning disable 108
		#pragma warning disable 114
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before the attribute loop, because IsEmptyElement reads false once the
			// reader has moved onto an attribute.
			bool wasEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":{
						childAction = r.Value;
						break;
					}
					case "dn":{
						dn = r.Value;
						break;
					}
					case "metric":{
						metric = r.Value;
						break;
					}
					case "modTs":{
						modTs = r.Value;
						break;
					}
					case "name":{
						name = r.Value;
						break;
					}
					case "rn":{
						// dn must already have been read for an empty rn to be rebuilt from it. If
						// rn precedes dn in the element, rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}
					case "status":{
						status = r.Value;
						break;
					}
					default:{
						// Unknown attributes are kept under a capitalised key.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				}
				catch (Exception error) {
					// If anything in the switch throws, the raw value is written through the
					// indexer under the capitalised key instead of being dropped.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (wasEmptyElement) {
				return;
			}
			// Reads nested elements until the first end tag. That tag is this element's own,
			// because each child's load stops on its own end tag.
			while (r.Read()) {
				// End of current element
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory chooses the child's class from the element name. The child joins
				// the list before loading and shares this object's handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		#pragma warning restore 108
		#pragma warning restore 114
		
		/// <summary>
		/// Builds the rn from name: for example, name abc gives extisrec-abc. A null name gives
		/// extisrec-, since string.Format turns a null argument into empty text.
		/// </summary>
		public override string MakeRn() {
			return string.Format("extisrec-{0}", name);
		}
		
		/// <summary>
		/// Returns the literal text None as the parent name.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
