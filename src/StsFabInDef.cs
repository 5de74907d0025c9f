/*
 * Represents a managed object named by its name property and moves it between an in-memory tree
 * and XML. LoadFromXml fills the private fields and the inherited dn, rn and status from the
 * element's attributes. It then creates one child per nested element through ClassFactory, and
 * each child reads its own subtree. WriteXml writes the attributes and then the children through
 * childWriteXml. MakeRn builds the relative name from name, and the static meta objects record
 * each property's pattern, access and ranges, along with the naming template and the one allowed
 * child class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// Fields are assigned only in LoadFromXml, so each getter returns the last loaded value, or
	/// null before any load.
	/// </summary>
	public class StsFabInDef : ManagedObject {
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, setting its lowest four bits (binary 1111).
		/// </summary>
		const uint FLD_MASK0 = 15;
		//Dn,Rn are the naming prop 
		private string childAction;
		private string ctrl;
		private string encap;
		private string id;
		private string lcOwn;
		private string modTs;
		private string name;

		//Class specific dictionary to map child classes to its property mapping
		static Dictionary<string,int> childPropertyMap;

		public StsFabInDef() {
		}

		public StsFabInDef(ManagedObject pMo) {
			// Sets the parent link before registering with the parent, so both directions of the
			// relation exist once the constructor returns.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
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
			// The cast throws InvalidCastException for an object that is not an AciBase, leaving
			// child unchanged.
			child.Add((AciBase) mo);
		}

		public override  void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "stsFabInDef", option);
		}

		public override  void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With the Dirty option and a clean object, nothing is written, neither the element
			// nor any children.
			if ( (option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return ;
			}

			w.WriteStartElement(localName);
			// Every attribute below is gated on All, so a Dirty write of a dirty object, or any
			// other option value, emits only the element and its children.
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
				// With an empty rn and a set dn, the regex removes everything up to the last slash
				// outside square brackets: dn uni/x/fabindef-web1 yields fabindef-web1.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children go inside this element, after the attributes and before the end tag, and
			// receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override  void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before moving to the attributes, because IsEmptyElement no longer describes
			// the element once the reader is on an attribute node.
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
						// The dn fallback applies only when dn appeared earlier among the
						// attributes; otherwise an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept under their name with the first character
						// upper-cased; if Add throws, the catch below writes the value through the
						// indexer.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); //For supporting extra and future properties without need of new sdk.
						break;
					}
				} catch(Exception) {
					// Catches failures from any case, so loading continues with the next
					// attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (emptyElement) {
				// A self-closing element has no children or end tag, so reading on would consume
				// the parent's following nodes.
				return; // if its an enpty tag like <tag />
			}

			// Reads until this element's end tag, ignoring text and other non-element nodes.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the class to create; the new object is added to child
				// and then reads its whole subtree with the same handle.
				AciBase aciobj = ClassFactory.CreateObject(r.Name);
				child.Add(aciobj);
				aciobj.LoadFromXml(r,Acihandle);
			}
		}

		public override  string MakeRn() {
			// For example, name web1 gives fabindef-web1, matching the fabindef-{name} template in
			// Meta.
			return string.Format("fabindef-{0}", name);
		}

		public string MakePDn() {
			string rslt;
			// Returns the literal text None rather than a built path.
			rslt = string.Format("None");
			return rslt;
		}

		/// <summary>
		/// Matches the three privileges listed in Meta.
		/// </summary>
		public static String[] AccessPrivilege = new String[] { "admin","nw-svc-device","nw-svc-policy" };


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
		/// Encap is read-only here, not naming; the pattern accepts unknown, or a prefix followed
		/// by a number starting 1-9, so vxlan-5 matches and vxlan-0 does not.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,
			"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",
			new string [] { },
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,
			new string [] { "defaultValue", },
			new string [] {  "1-4294967295", });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,
			new string [] { "defaultValue", "implicit", "local", "policy","replica","resolveOnBehalf",},
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string [] { "defaultValue","never", },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Name is the naming property, so its pattern requires 1 to 16 characters, whereas an
		/// empty name would leave MakeRn with just fabindef-.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,
			"[\\-\\.:_a-zA-Z0-9]{1,16}",
			new string [] { },
			new string [] {  "0-4294967295", });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,0,256,null,
			new string [] { },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Accepts up to three of created, modified or deleted joined by commas, for example
		/// modified,deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string),
			_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string [] { },
			new string [] {  "0-4294967295", });

		/// <summary>
		/// Output-only meta listing StsRsFabInExtInAtt as the only child class; childAction is not
		/// among the listed properties.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StsFabInDef", "stsFabInDef", 
				"fabindef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { 
					"StsRsFabInExtInAtt",
				}, new string [] { "admin","nw-svc-device","nw-svc-policy" },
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
