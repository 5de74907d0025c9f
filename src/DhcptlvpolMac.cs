/*
 * Reads and writes one dhcptlvpolMac XML element as an object named by a ushort code and a string
 * value. LoadFromXml fills the private fields from the element's attributes. It sends unknown or
 * unconvertible attributes to xtraProperty, then builds each child element through ClassFactory
 * and loads it recursively. WriteXml emits the same attributes and then the children. MakeRn joins
 * code and value into mac-{code}-val-{value}, which matches the template in Meta, and the static
 * AciPropertyMeta fields give each attribute's type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
	public class DhcptlvpolMac : ManagedObject {
		/// <summary>
		/// Only LoadFromXml assigns these private fields and the properties below only read them,
		/// so an object made by a constructor keeps null strings and a code of 0 until it is
		/// loaded.
		/// </summary>
		private string childAction;
		private ushort code;
		private string lcOwn;
		private string modTs;
		private string value;
		private const UInt32 FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> nameIndex = null;
		public DhcptlvpolMac() : base() {
		}

		/// <summary>
		/// Links both ways: the object records pMo as its parent and is added to pMo's managed
		/// objects, so a null pMo fails at the AddManagedObject call.
		/// </summary>
		public DhcptlvpolMac(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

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
			WriteXml(w, "dhcptlvpolMac", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, not even its children. A dirty one gets
			// a start tag with no attributes, because each attribute below is written only in All
			// mode, and then its children.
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
				// When rn is empty but dn is set, the regex removes everything up to the last
				// slash outside square brackets, tracking bracket depth with a balancing group.
				// For dn a/b[c/d]/mac-5-val-0 it yields mac-5-val-0, so a slash inside brackets
				// never splits the name.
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
			// This is read before moving onto the attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "code":
							// Text that is not a number or lies outside 0 to 65535, such as 70000,
							// throws here. The catch then keeps the raw text in xtraProperty, and
							// code keeps its earlier value.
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
							// The fallback to dn works only if dn came earlier in the attribute
							// list; if rn comes first, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "value":
							value = r.Value;
							break;
					  default:
						 // Unknown attributes are kept under the name with its first letter
						 // upper-cased.
						 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						 break;
					}
				} catch(Exception) {
					 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement) return;
			// Children are loaded in document order, and text, comments and whitespace are
			// skipped. The loop stops at the first end tag it meets, which is this element's own
			// as long as each child's LoadFromXml ends on its own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase cob = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(cob);
				cob.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, code 82 with value 0 gives mac-82-val-0. A null value is formatted as
			// an empty string, leaving the tail after val- empty.
			string retRn = string.Format("mac-{0}-val-{1}", code.ToString(), value);
			return retRn;
		}

		public string MakePDn() {
			string retRn = string.Format("None");
			return retRn;
		}

		public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The property list covers every attribute WriteXml emits except childAction, and the
		/// privilege list repeats AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvpolMac", "dhcptlvpolMac", "mac-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin"}, new AciPropertyMeta[]{CodeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta});
	}
}
