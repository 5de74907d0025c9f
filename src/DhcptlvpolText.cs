/*
 * Maps one dhcptlvpolText XML element to an object whose name depends on a ushort code alone, with
 * the string value carried as plain data. LoadFromXml copies known attributes into the private
 * fields, keeps any other attribute or failed conversion in xtraProperty, and then loads each
 * child element through ClassFactory. WriteXml writes the attributes back in All mode and then
 * recurses into the children with the same option. MakeRn builds text-{code}, which matches the
 * template in Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
	public class DhcptlvpolText : ManagedObject {
		private string childAction;
		private ushort code;
		private string lcOwn;
		private string modTs;
		private string value;
		private const UInt32 FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> nameIndex = null;
		public DhcptlvpolText() : base() {
		}

		public DhcptlvpolText(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// This sets dirtyMask0 to the whole FLD_MASK0 constant at once rather than marking single
		/// fields.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public static string[]			AccessPrivilege = {"access-protocol-l3", "admin"};
		public ushort Code {
			get {
				return code;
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

		public string Value {
			get {
				return value;
			}
		}

		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "dhcptlvpolText", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A Dirty write of an unchanged object returns before the start tag, so its subtree is
			// skipped entirely.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("code", XmlConvert.ToString(code));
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
				// Derives rn from the part of dn after its last slash outside square brackets,
				// only when rn is empty and dn is not.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("value", value);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// After MoveToNextAttribute the reader is on an attribute, so the empty-element state
			// has to be captured first.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "code":
							// A value that fails ToUInt16, for example 65536, throws, and the
							// catch below keeps the raw text while code stays as it was.
							code = XmlConvert.ToUInt16(r.Value);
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
						case "rn":
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "value":
							value = r.Value;
							break;
					  default:
						 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						 break;
					}
				} catch(Exception) {
					 // Any exception in the switch lands here, including one from the Add in the
					 // default branch; assigning through the indexer records the raw text either
					 // way.
					 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, and calling Read would move past it into the
			// parent's nodes.
			if (isEmptyElement) return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name picks the class. The new object joins child before it loads, so
				// it stays in the list even if its own loading throws.
				AciBase cob = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(cob);
				cob.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, code 43 gives text-43. The value is not part of the name, so objects
			// with equal code and different text share one rn.
			string retRn = string.Format("text-{0}", code.ToString());
			return retRn;
		}

		public string MakePDn() {
			// Returns the literal None whatever the fields hold.
			string retRn = string.Format("None");
			return retRn;
		}

		public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Value here is a ReadOnly string of 0 to 512 characters rather than a Naming property, in
		/// line with MakeRn leaving it out.
		/// </summary>
		public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvpolText", "dhcptlvpolText", "text-{code}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin"}, new AciPropertyMeta[]{CodeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta});
	}
}
