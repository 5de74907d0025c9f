/*
 * Maps one container node of the managed-object tree to and from XML. LoadFromXml copies the known
 * attributes into fields and files unknown or failing ones in xtraProperty. It then turns each
 * nested element into a child object through ClassFactory and lets that child load itself from the
 * same reader. WriteXml emits the same attributes, rebuilding rn from dn when rn is empty, and
 * hands the children to childWriteXml with the same option.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	///<summary>
	///A class representing relation to
	///<b>Framework External Manager Delivery</b>. <br/>
	///Reports framework external device delivery service states.
	///A Managed Object of the key set is the parent MO of
	///<b> frmwrk E Mgr Delivery Dest MO </b>
	///</summary>
	public class FrmwrkEMgrDeliveryCont : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// MarkDirty copies this whole mask into dirtyMask0, replacing whatever bits were set
		/// before.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		public FrmwrkEMgrDeliveryCont() {
		}
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object is appended to the
		/// parent's children, so pMo must not be null.
		/// </summary>
		public FrmwrkEMgrDeliveryCont(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return childAction; } }
		///<summary>
		/// A tag that identifies who owns this managed object.
		///</summary>
		public string LcOwn { get { return lcOwn; } }
		///<summary>
		/// The timestamp of the last modification made to the object.
		///</summary>
		public string ModTs { get { return modTs; } }
		
		/// <summary>
		/// Appends to the child list only; unlike the pMo constructor, it sets no parent on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "frmwrkEMgrDeliveryCont", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is gated on All, so in Dirty mode a dirty object is written as a
			// bare element wrapping whatever its children write.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// When rn is empty but dn is set, rn is taken from dn by deleting everything up to the
			// last slash outside square brackets; for example dn "a/b/x-[p/q]" gives rn "x-[p/q]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before the reader moves onto the attributes, where it no
			// longer describes the element.
			bool mFlag = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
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
					case "rn":
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unrecognised attribute names are kept in xtraProperty, keyed by the name
						// after Utils.FirstCharUpper.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// A value that fails to parse lands in xtraProperty too.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}
			// A self-closing element has no content and no end tag, so reading on would consume
			// the nodes that follow it.
			if (mFlag) return;
			// Reads until this element's end tag, skipping text and other non-element nodes; each
			// child element becomes an object chosen by its tag name.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Returns a fixed empty string, since the format has no placeholders.
		/// </summary>
		public string MakePDn() {
			return String.Format("");
		}
		
		public static string[] AccessPrivilege = {"admin"};

		#region Property Meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
#endregion

		/// <summary>
		/// The naming string "emgrcont" has no property placeholders, unlike the destination's
		/// template, because this class defines no Naming property.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkEMgrDeliveryCont", "frmwrkEMgrDeliveryCont", "emgrcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FrmwrkCtrlrDeliveryDest", "FrmwrkEMgrDeliveryDest", "FrmwrkOEDeliveryDest", "FrmwrkPEDeliveryDest"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
	}
}
