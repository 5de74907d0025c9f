/*
 * Holds an output-only group configuration object that is filled from an XML element and written
 * back out as XML. LoadFromXml copies known attributes into private fields. It routes unknown or
 * unparsable attributes into xtraProperty and loads each child element through ClassFactory into
 * the inherited child list. WriteXml emits the same attributes only in the All mode and then hands
 * the child list to childWriteXml. Only getters are exposed, so field values change only through
 * LoadFromXml, while the static Meta fields describe each attribute and the class itself.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class VnsGrpCfgInst : ManagedObject {
		// Xml tags
		//     VnsParamInst, VnsGFolder, HealthInst, VnsCParam, VnsAbsCfgRel,
		//     VnsCFolder, FaultCounts, VnsGRel, VnsAbsParam, VnsCfgRelInst,
		//     VnsFolderInst, VnsCRel, VnsAbsFolder, FaultDelegate, VnsGParam
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Covers the four low dirty bits; MarkDirty assigns this value outright instead of OR-ing
		/// it, so any bits outside it are cleared.
		/// </summary>
		private const uint FLD_MASK0           = 0x000F;

		public VnsGrpCfgInst() {
		}

		/// <summary>
		/// Links both ways: records pMo as parent and registers this object with pMo, so pMo must
		/// not be null or a NullReferenceException is thrown.
		/// </summary>
		public VnsGrpCfgInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		static public string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "nw-svc-policy"};


		//--------------------------------------------------------------------
		// properties
		//
		// passed by constructors
		// --None--
		// Naming properties
		// --None--
		// Creatable properties
		// --None--
		// Configurable properties
		public string Descr {
			get {
				return descr;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public string OwnerKey {
			get {
				return ownerKey;
			}
		}

		public string OwnerTag {
			get {
				return ownerTag;
			}
		}

		// Property category used for avoid setting non-provisionable properties
		// Global properties
		// Out properties
		protected internal string ChildAction {
			get {
				return childAction;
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

		public string MonPolDn {
			get {
				return monPolDn;
			}
		}
		//--------------------------------------------------------------------
		public void AddChild(ManagedObject mo) {
			// The cast requires mo to also derive from AciBase; otherwise an InvalidCastException
			// is thrown before anything is added.
			child.Add((AciBase)mo);
		}
		#region methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies vnsGrpCfgInst as the element name; the overload below lets a caller choose
			// another tag.
			WriteXml(w, "vnsGrpCfgInst", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even an empty element, and
			// its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute here is gated on the All mode alone, so a Dirty write of a dirty
			// object yields a bare element holding only what childWriteXml emits.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived from dn. The pattern tracks
				// square-bracket depth and greedily strips everything up to the last slash outside
				// brackets, so dn uni/tn-a/grpCfgInst gives grpCfgInst, and slashes inside a
				// bracketed name are kept.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before walking the attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false, and a self-closing element would then send the
			// child loop past this element.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "descr": descr = r.Value; break;
						case "dn": dn = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						case "name": name = r.Value; break;
						case "ownerKey": ownerKey = r.Value; break;
						case "ownerTag": ownerTag = r.Value; break;
						// Derives rn from dn only if the dn attribute came earlier in the element;
						// attributes are visited in document order, so with rn first dn is still
						// unset and the empty value is kept.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						// Unknown attributes are kept under their name as passed through
						// Utils.FirstCharUpper.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					// Any exception in the switch, such as a failing Add, lands here, and the raw
					// text is stored through the indexer instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
				return;

			// Walks nodes after the start tag until an end tag; each child loader consumes its own
			// subtree, so the EndElement seen here closes this element, while text, whitespace and
			// comment nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class via ClassFactory; the child is added to the
				// list before it loads, so it stays listed even if its own loading throws.
				AciBase aci = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)aci);
				aci.LoadFromXml(r, Acihandle);
			}
		}

		// To get relative name for this class.
		public  override string MakeRn() {
			// Fixed relative name with no key, so every instance under one parent gets the same
			// rn.
			return string.Format("grpCfgInst");
		}
		public string MakePDn() {
			// Returns the literal text None, not a parent path.
			return string.Format("None");
		}
		#endregion

		#region Meta

		/// <summary>
		/// The pattern limits descr to 0 to 128 characters drawn from the listed punctuation,
		/// letters and digits.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class metadata: output-only access, the fifteen child class names from the header
		/// comment, the privileges repeated from AccessPrivilege, and the ten attribute descriptors
		/// above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsGrpCfgInst", "vnsGrpCfgInst", "grpCfgInst", _VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst"},
			new string[] {"admin", "nw-svc-device", "nw-svc-policy"},
			new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta}); 
		#endregion

	} // End of VnsGrpCfgInst
}
