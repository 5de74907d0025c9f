/*
 * Maps a vnsCDevOperInfo element onto a ManagedObject whose attributes all have only getters, so
 * values arrive only through LoadFromXml. Loading follows the VnsCDev path: unknown or failing
 * attributes go to xtraProperty, and nested elements are built through ClassFactory. WriteXml
 * emits attributes only for an All write. A Dirty write of a dirty object yields a bare element
 * followed by its children's output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.CSharp.RuntimeBinder;

using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class VnsCDevOperInfo : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Bits 0x1 to 0x8. With no setters, MarkDirty is the only code here that changes
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		public VnsCDevOperInfo() {}
		/// <summary>
		/// Records pMo as the parent and registers with it, as VnsCDev does; a null pMo throws.
		/// </summary>
		public VnsCDevOperInfo(ManagedObject pMo) {

			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string Name { get { return name; } }

		public void AddChild(ManagedObject mo) { child.Add(mo); }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsCDevOperInfo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object under Dirty returns at once. A dirty one writes no attributes, since
			// each one below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			// An empty rn becomes the part of dn after its last slash outside brackets;
			// "uni/x/CDevOpInf-a" gives "CDevOpInf-a".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Values kept in xtraProperty on load are not emitted by this method.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to attributes because IsEmptyElement is false on an attribute
			// node.
			var isEmptyElement = r.IsEmptyElement;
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
							// Derivation needs dn to come earlier in the attribute list; otherwise
							// the empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Every named case is a plain string copy, so failures caught here come from
					// the default branch. The indexer stores the value without Add.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement) return;
			// Same loop as VnsCDev: it returns at the first EndElement at this level and skips
			// non-element nodes.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase a = ClassFactory.CreateObject(r.Name);
				child.Add(a);
				a.LoadFromXml(r, Acihandle);

			}
		}

		public override string MakeRn() {
			// name "op1" gives "CDevOpInf-op1". NameMeta allows 1 to 16 characters from the set
			// VnsCDev uses.
			return string.Format("CDevOpInf-{0}", name);
		}

		public string MakePDn() {
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

        public static string[] AccessPrivilege = {"admin", "nw-svc-device"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            /// <summary>
            /// Marked OutputOnly, unlike VnsCDev's InputOutput. It lists one class name and six
            /// property metas.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("VnsCDevOperInfo", "vnsCDevOperInfo", "CDevOpInf-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"VnsRsCDevOperInfoToCDev"}, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
	}
}
