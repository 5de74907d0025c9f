using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

	/// <summary>
	/// Object model for one policy record. Every field except Name is read-only and comes only from
	/// LoadFromXml. WriteXml sends a changed record back to the controller.
	/// </summary>
	public class PolDefRelnHolder : ManagedObject {

		// Internal variables to keep the value of Managed Object Properties
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;

		// Variable to keep bitvector of all properties that were modified
		private const uint FLD_MASK0_NAME = (1U << 4);

		/// <summary>
		/// Bit layout of dirtyMask0 is 0 dn, 1 rn, 2 status, 3 extra attributes, 4 name. With all
		/// five bits set the mask is 31 (0x1F). A new writable field needs a new bit, and WriteXml
		/// must test that same bit.
		/// </summary>
		private const uint FLD_MASK0 = ((1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | FLD_MASK0_NAME);
		/// <summary>
		/// Maps the Name property to its bit 4 in dirtyMask0. The index must match FLD_MASK0_NAME.
		/// </summary>
		private static Dictionary<string, int> propertyBitIndex = new Dictionary<string, int> {
			{"Name", 4},
			};
		/// <summary>
		/// Constructor to create a new instance of PolDefRelnHolder. PolDefRelnHolder is containment of <see cref="Calranex.Aci.PolUni"/>.
		/// </summary>
		public PolDefRelnHolder() {
		}

		/// <summary>
		/// Constructor to create a new instance of PolDefRelnHolder with given parent. PolDefRelnHolder is containment of <see cref="Calranex.Aci.PolUni"/>.
		/// </summary>
		/// <param name="pMo">A reference to the object's parent <see cref="ManagedObject"/> within the MIT tree.</param> 
		public PolDefRelnHolder(ManagedObject pMo) {
			// The parent link is set before the object joins the parent's children, so the parent
			// already sees a linked child.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Method to mark Managed Object as dirty.
		/// </summary>
		public override void MarkDirty() {
			// This replaces the mask instead of adding to it, so every tracked field counts as
			// changed. A Dirty write then sends dn, rn, status, name and the extra attributes.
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
		/// Return the value of MonPolDn property.
		/// </summary>
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		/// <summary>
		/// Get or set the value of Name property.<br />
		/// Type: String <br />
		/// Range: 0-64 <br />
		/// Pattern: [\-\.:_a-zA-Z0-9]{0,64}
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
             	// Validation runs before the dirty bit or the value changes. A name that breaks
             	// the pattern, or is longer than 64 characters, throws and leaves the object as it
             	// was. An empty string passes the {0,64} pattern.
             	Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				// Only the name bit is added here, so earlier dirty bits survive.
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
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
		/// Method to write XML representation of PolDefRelnHolder to the specified writer stream.
		/// </summary>
		/// <param name="w">Writer stream where XmlWriter will write XML.</param>
		/// <param name="option">Write option to write XmlWriter object.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"polDefRelnHolder", option);
		}

		/// <summary>
		/// Method to write XML representation of PolDefRelnHolder to the specified writer stream.
		/// </summary>
		/// <param name="w">Writer stream where XmlWriter will write XML.</param>
		/// <param name="localName">XML tag name for the PolDefRelnHolder class.</param>
		/// <param name="option">Write option to write XmlWriter object.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With the Dirty option an unchanged object writes nothing, not even an empty element,
			// and its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				// Dirty write was requested but this Managed Object is not dirty.
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// Read-only fields are written only with the All option, never in a Dirty write.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  0)) != 0) {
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  1)) != 0) {
				// When rn is empty but dn is set, rn is taken from the text after the last slash
				// of dn. For example "uni/relnholder" gives "relnholder".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  2)) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U <<  3)) != 0) {
				// Attributes kept from LoadFromXml go back out under their original
				// lower-case-first names.
				foreach (var item in xtraProperty) {
					w.WriteAttributeString(Utils.FirstCharLower(item.Key), item.Value);
				}
			}
			// Children must be written after every attribute and before the end tag, because
			// XmlWriter accepts no attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();

		} // end of WriteXml method.

		/// <summary>
		/// Method to Deserialize Xml data and load into a PolDefRelnHolder instance.
		/// </summary>
		/// <param name="r">XmlReader stream to read from.</param>
		/// <param name="Acihandle">ACI handle instance.</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

			// This is read before the attribute loop, because MoveToNextAttribute moves the reader
			// onto an attribute node, where IsEmptyElement no longer describes the element.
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
						case "rn":
							// An rn that is read before dn is still empty keeps its empty value.
							// Only an rn that comes after dn can be taken from it.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// A uid that is not a number from 0 to 65535 throws. The catch below
							// then stores it as an extra attribute, so uid keeps its old value.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// An unknown attribute is kept with its first letter raised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;		
					}
				}
				catch {
					// Any failure while reading a known attribute falls back to storing its raw
					// text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element such as <polDefRelnHolder/> has no end tag, so the child loop
			// must not run.
			if (empty) {
				// no child element
				return;
			}

			// read child elements
			while (r.Read()) {

				// break when reach end of current element
				if (r.NodeType == XmlNodeType.EndElement) {
					// Each nested child consumes its own end tag inside its own LoadFromXml. The
					// first EndElement seen here therefore closes this element.
					break;
				}

				// Skip if it is comment or whitespace.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// The element name decides the class of the child through ClassFactory, and the
				// child then reads its own subtree from the same reader.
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
		/// Access privileges to perform operations on PolDefRelnHolder.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// Metadata for PolDefRelnHolder
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// The relation-class names listed here are the child classes this record may contain. The
		/// rn prefix given is "relnholder".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PolDefRelnHolder", "polDefRelnHolder", "relnholder", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "PolRsAeCtrlrL2InstPol", "PolRsAecatfirmwarep", "PolRsAecatmaintp", "PolRsAectrlrfirmwarep", "PolRsAectrlrmaintp", "PolRsBootmgrcatfirmwarep", "PolRsCatRel", "PolRsCatalog", "PolRsClientRel", "PolRsClusterPolRel", "PolRsCtrlrDatetimeFormat", "PolRsCtrlrDnsProfile", "PolRsCtrlrSRel", "PolRsDbgrConfigExportP", "PolRsDbgrConfigImportP", "PolRsDbgrPolRel", "PolRsDbgrTechSupDataContRel", "PolRsDompRel", "PolRsExportPRel", "PolRsFabricipv4expg", "PolRsFabricmacexpg", "PolRsFirmware", "PolRsFirmwareRepoP", "PolRsFormatPol", "PolRsFwGrp", "PolRsInvPRef", "PolRsIsrc", "PolRsMonPolDefRef", "PolRsMonPolRef", "PolRsMonToFvEppInband", "PolRsMonToFvEppOob", "PolRsNodeident", "PolRsObsCtrlrSRel", "PolRsRepo", "PolRsResCtrlrCompatCat", "PolRsSynpolicy", "PolRsVnsCtrlrEp", "PolRsVnsldev", "PolRsVnsldevctx", "PolRsVnsmdev", "PolRsWebtokenRel"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});


	} // end of PolDefRelnHolder class.

} // end of namespace Calranex.Aci
