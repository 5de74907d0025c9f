/*
 * Represents a managed object named by its encapsulation and moves it between an in-memory tree
 * and XML. LoadFromXml fills the private fields and the inherited dn, rn and status from the
 * element's attributes. It then builds one child per nested element through ClassFactory and lets
 * each child read its own subtree. WriteXml reverses this: it writes the attributes, then hands
 * the children to childWriteXml. MakeRn derives the relative name from encap, and the static meta
 * objects describe each property's pattern, access and ranges, along with the naming template and
 * the allowed child classes.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// Fields are assigned only by LoadFromXml and, for encap, by the encap constructor, so the
	/// getters return whatever was last loaded or passed in.
	/// </summary>
	public class StsFabIn : ManagedObject {
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, which sets its lowest four bits (binary
		/// 1111).
		/// </summary>
		const uint FLD_MASK0 = 15;
		//Rn,Dn,encap are the naming prop
		private string childAction;
		private string ctrl;
		private string encap;
		private string id;
		private string lcOwn;
		private string modTs;
		private string name;

		//Class specific dictionary to map child classes to its property mapping
		static Dictionary<string,int> childPropertyMap;

		public StsFabIn() {
		}

		public StsFabIn(ManagedObject pMo) {
			// Sets the parent link first and then registers this object with the parent, so both
			// directions of the relation exist once construction ends.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		//Overloaded constructor taking the naming property encap
		public StsFabIn(ManagedObject pMo, String encap) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// Assigned after registration with the parent; MakeRn reads it to build fabin-[encap].
			this.encap = encap;
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal  string ChildAction  {
			get  {
				return childAction;
			}
		}


		public string Ctrl  {
			get  {
				return ctrl;
			}
		}


		public string Encap  {
			get  {
				return encap;
			}
		}


		public string Id  {
			get  {
				return id;
			}
		}


		public string LcOwn  {
			get  {
				return lcOwn;
			}
		}


		public string ModTs  {
			get  {
				return modTs;
			}
		}


		public string Name  {
			get  {
				return name;
			}
		}

		// Handling for contained objects 
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException for an object that is not an AciBase, and
			// nothing is added in that case.
			child.Add((AciBase) mo);
		}

		public override  void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "stsFabIn", option);
		}

		public override  void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With the Dirty option and a clean object, nothing is written at all, neither the
			// element nor its children.
			if ( (option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return ;
			}

			w.WriteStartElement(localName);
			// Every attribute below is gated on All, so a Dirty write of a dirty object, or any
			// other option value, emits the element with only its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ctrl", ctrl);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("encap", encap);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("id", id);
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
				// When rn is empty but dn is set, the regex removes everything up to the last
				// slash that lies outside square brackets: dn uni/tn-a/fabin-[vlan-10] yields
				// fabin-[vlan-10], and a slash inside the brackets is not treated as a separator.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, after its attributes and before the end
			// tag, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override  void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before moving to the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool emptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {

				try {

					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "ctrl":
						ctrl = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "encap":

						encap = r.Value;
						break;
					case "id":
						id = r.Value;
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
						// The dn fallback works only if the dn attribute came earlier in the
						// element; if rn comes first, an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unrecognised attributes are stored under their name with the first
						// character upper-cased; if Add throws, the catch below stores the value
						// through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); //For supporting extra and future properties without need of new sdk.
						break;
					}
				} catch(Exception) {
					// Catches failures from any case, so one failing attribute does not stop the
					// remaining attributes from loading.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (emptyElement) {
				// A self-closing element has no children or end tag, so reading further would
				// consume the parent's following nodes.
				return; // if its an enpty tag like <tag />
			}

			// Consumes nodes until this element's end tag, skipping text and any other non-element
			// nodes.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// Each nested element becomes an object chosen by its element name and is added to
				// child before loading; its LoadFromXml reads that element's whole subtree with
				// the same handle.
				AciBase aciobj = ClassFactory.CreateObject(r.Name);
				child.Add(aciobj);
				aciobj.LoadFromXml(r,Acihandle);
			}
		}

		public override  string MakeRn() {
			// For example, encap vlan-10 gives fabin-[vlan-10], which matches the fabin-{[Encap]}
			// template in Meta.
			return string.Format("fabin-[{0}]", encap);
		}

		public string MakePDn() {
			string rslt;
			// Returns the literal text None rather than a built path.
			rslt = string.Format("None");
			return rslt;
		}

		/// <summary>
		/// Holds the same single privilege that Meta lists.
		/// </summary>
		public static String[] AccessPrivilege = new String[] { "admin" };


		//Meta Information Class Start
		// Property Meta
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", 
			typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,
			"(svc-rt){0,1}",
			new string [] { },
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,0,256,null,
			new string [] { },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Encap is the naming property here; the pattern accepts unknown, or a prefix followed by
		/// a number starting 1-9, so vlan-10 matches and vlan-0 does not.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,
			"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",
			new string [] { },
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof (string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,null,null,null,
			new string [] { "defaultValue", },
			new string [] {  "1-4294967295", });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,
			new string [] { "defaultValue", "implicit", "local", "policy","replica","resolveOnBehalf",},
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
			typeof (string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,null,null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string [] { "defaultValue","never", },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Name is read-write here with up to 16 characters from the listed set; the zero lower
		/// bound allows an empty name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
			typeof (string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,null,null,
			"[\\-\\.:_a-zA-Z0-9]{0,16}",
			new string [] { },
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,0,256,null,
			new string [] { },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Accepts up to three of created, modified or deleted joined by commas, for example
		/// created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
			typeof (string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string [] { },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Output-only meta that ties the class to its rn template and to the two child classes it
		/// may hold; childAction is not among its listed properties.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StsFabIn", "stsFabIn", 
			"fabin-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { 
				"StsRsFabInExtInAtt", "StsTap",
			},  new string [] { "admin" },
			new AciPropertyMeta[] {
				CtrlMeta,
				DnMeta,
				EncapMeta,
				IdMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				RnMeta,
				StatusMeta,
			});

	}

}
