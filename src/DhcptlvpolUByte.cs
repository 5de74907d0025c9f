/*
 * Turns one dhcptlvpolUByte XML element into an object named by a ushort code and a byte value,
 * and writes it back. LoadFromXml converts the code and value attributes to numbers, stores other
 * attributes directly, and keeps unknown names or failed conversions in xtraProperty. It then
 * builds and loads child elements in order through ClassFactory. WriteXml emits the attributes in
 * All mode, with the numbers converted back by XmlConvert, then writes the children. MakeRn
 * produces ubyte-{code}-val-{value}, which matches the template in Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
	public class DhcptlvpolUByte : ManagedObject {
		private string childAction;
		private ushort code;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// The value is held as a byte, so it is 0 after construction and is limited to 0 to 255
		/// when loaded.
		/// </summary>
		private byte value;
		private const UInt32 FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> nameIndex = null;
		public DhcptlvpolUByte() : base() {
		}

		public DhcptlvpolUByte(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// This sets dirtyMask0 to the full FLD_MASK0 constant in one step.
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

		public byte Value {
			get {
				return value;
			}
		}

		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "dhcptlvpolUByte", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// Only a dirty object is written in Dirty mode, and it gets no attributes because each
			// one below requires All.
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
				// When rn is empty, this writes the last slash-separated part of dn, ignoring
				// slashes inside square brackets.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				// The byte is written as decimal text, for example 200 becomes "200".
				w.WriteAttributeString("value", XmlConvert.ToString(value));
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before the attribute loop because the reader's position changes to
			// attribute nodes.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "code":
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
							// ToByte accepts only 0 to 255. Input such as 256 or -1 throws,
							// leaving value unchanged and sending the text to the catch below.
							value = XmlConvert.ToByte(r.Value);
							break;
					  default:
						 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						 break;
					}
				} catch(Exception) {
					 // Failed conversions land here under the upper-cased name.
					 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children to read, and reading on would consume nodes
			// that belong to the parent.
			if (isEmptyElement) return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// Each child class is chosen by element name and loaded with the same handle after
				// being added to child.
				AciBase cob = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(cob);
				cob.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, code 12 and value 255 give ubyte-12-val-255, since both numbers are
			// formatted in decimal.
			string retRn = string.Format("ubyte-{0}-val-{1}", code.ToString(), value.ToString());
			return retRn;
		}

		public string MakePDn() {
			// Returns the fixed text None regardless of state.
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
		/// Value is a Naming property of type Byte, which is why MakeRn includes it in the name.
		/// </summary>
		public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvpolUByte", "dhcptlvpolUByte", "ubyte-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin"}, new AciPropertyMeta[]{CodeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta});
	}
}
