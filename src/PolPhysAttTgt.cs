using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

	/// <summary>
	/// Object model for one policy record. Every field is read-only and is filled only by
	/// LoadFromXml. Encap, nodeDn, portDn and portType are written only with the All option.
	/// </summary>
	public class PolPhysAttTgt : ManagedObject {

		// Internal variables to keep the value of Managed Object Properties
		private string childAction;
		private string encap;
		private string lcOwn;
		private string modTs;
		private string nodeDn;
		private string portDn;
		private string portType;
		private ushort uid;

		/// <summary>
		/// Bit layout of dirtyMask0 is 0 dn, 1 rn, 2 status, 3 extra attributes. This gives a full
		/// mask of 15 (0xF).
		/// </summary>
		private const uint FLD_MASK0 = ((1U << 0) | (1U << 1) | (1U << 2) | (1U << 3));
		private static Dictionary<string, int> propertyBitIndex = new Dictionary<string, int> {
			};
		/// <summary>
		/// Constructor to create a new instance of PolPhysAttTgt. PolPhysAttTgt is containment of <see cref="Calranex.Aci.PolUni"/>.
		/// </summary>
		public PolPhysAttTgt() {
		}

		/// <summary>
		/// Constructor to create a new instance of PolPhysAttTgt with given parent. PolPhysAttTgt is containment of <see cref="Calranex.Aci.PolUni"/>.
		/// </summary>
		/// <param name="pMo">A reference to the object's parent <see cref="ManagedObject"/> within the MIT tree.</param> 
		public PolPhysAttTgt(ManagedObject pMo) {
			// The parent link is set before the object joins the parent's children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Method to mark Managed Object as dirty.
		/// </summary>
		public override void MarkDirty() {
			// This replaces the mask so that dn, rn, status and the extra attributes are all sent
			// in a Dirty write.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Return the value of ChildAction property.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Return the value of Encap property.
		/// </summary>
		public string Encap {
			get {
				return encap;
			}
		}

		/// <summary>
		/// Return the value of LcOwn property.
		/// </summary>
		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		/// <summary>
		/// Return the value of ModTs property.
		/// </summary>
		public string ModTs {
			get {
				return modTs;
			}
		}

		/// <summary>
		/// Return the value of NodeDn property.
		/// </summary>
		public string NodeDn {
			get {
				return nodeDn;
			}
		}

		/// <summary>
		/// Return the value of PortDn property.
		/// </summary>
		public string PortDn {
			get {
				return portDn;
			}
		}

		/// <summary>
		/// Return the value of PortType property.
		/// </summary>
		public string PortType {
			get {
				return portType;
			}
		}

		/// <summary>
		/// Return the value of Uid property.
		/// </summary>
		public ushort Uid {
			get {
				return uid;
			}
		}

		/// <summary>
		/// Method to add child Managed Objects.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Method to write XML representation of PolPhysAttTgt to the specified writer stream.
		/// </summary>
		/// <param name="w">Writer stream where XmlWriter will write XML.</param>
		/// <param name="option">Write option to write XmlWriter object.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"polPhysAttTgt", option);
		}

		/// <summary>
		/// Method to write XML representation of PolPhysAttTgt to the specified writer stream.
		/// </summary>
		/// <param name="w">Writer stream where XmlWriter will write XML.</param>
		/// <param name="localName">XML tag name for the PolPhysAttTgt class.</param>
		/// <param name="option">Write option to write XmlWriter object.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With the Dirty option an unchanged object writes nothing, and its children are
			// skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				// Dirty write was requested but this Managed Object is not dirty.
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  0)) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				// Read-only fields are left out of Dirty writes, so the controller never receives
				// them as changes.
				w.WriteAttributeString("encap", encap);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("nodeDn", nodeDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("portDn", portDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("portType", portType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  1)) != 0) {
				// When rn is empty but dn is set, rn becomes the text after the last slash of dn.
				// For example "uni/physatt" gives "physatt".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  2)) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  3)) != 0) {
				foreach (var item in xtraProperty) {
					w.WriteAttributeString(Utils.FirstCharLower(item.Key), item.Value);
				}
			}
			// Children must come after all attributes, because XmlWriter accepts no attributes
			// once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();

		} // end of WriteXml method.

		/// <summary>
		/// Method to Deserialize Xml data and load into a PolPhysAttTgt instance.
		/// </summary>
		/// <param name="r">XmlReader stream to read from.</param>
		/// <param name="Acihandle">ACI handle instance.</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

			// This must be read before the attribute loop moves the reader off the element.
			bool empty = r.IsEmptyElement;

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
						case "encap":
							encap = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "nodeDn":
							nodeDn = r.Value;
							break;
						case "portDn":
							portDn = r.Value;
							break;
						case "portType":
							portType = r.Value;
							break;
						case "rn":
							// An rn attribute that comes before dn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// A uid that does not parse as a number from 0 to 65535 is stored as
							// an extra attribute instead.
							uid = XmlConvert.ToUInt16(r.Value);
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

			// A self-closing element has no end tag, so the child loop is skipped.
			if (empty) {
				// no child element
				return;
			}

			// read child elements
			while (r.Read()) {

				// break when reach end of current element
				if (r.NodeType == XmlNodeType.EndElement) {
					// Nested children read through their own end tags, so the first EndElement
					// seen here closes this element.
					break;
				}

				// Skip if it is comment or whitespace.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// The class of the child comes from its element name, and the child reads its own
				// subtree.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		} // end of LoadFromXml method.


		/// <summary>
		/// Method to make Rn for one naming property
		/// </summary>
		public string MakePDn(){
            return (String.Format("None"));
		} // end of MakerPDn method.

		/// <summary>
		/// Access privileges to perform operations on PolPhysAttTgt.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// Metadata for PolPhysAttTgt
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The meta pattern lists the allowed encap forms, such as "vlan-10". The number may not
		/// start with zero.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// nodeDn allows up to 512 characters, twice the 256 allowed for the other dn fields.
		/// </summary>
		public static readonly AciPropertyMeta NodeDnMeta = new AciPropertyMeta("NodeDn", "nodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta PortDnMeta = new AciPropertyMeta("PortDn", "portDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta PortTypeMeta = new AciPropertyMeta("PortType", "portType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"LooseNode", "Path"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly AciMoMeta Meta = new AciMoMeta("PolPhysAttTgt", "polPhysAttTgt", "physatt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NodeDnMeta, PortDnMeta, PortTypeMeta, RnMeta, StatusMeta, UidMeta});


	} // end of PolPhysAttTgt class.

} // end of namespace Calranex.Aci
