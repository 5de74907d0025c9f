/*
 * Models one read-only "created by" object that hangs under a parent managed object and is named
 * by the DN of its creator. Static metadata describes each property and the object's naming
 * template. LoadFromXml fills the private fields from XML attributes and recursively builds child
 * objects. WriteXml writes those fields back out as attributes and then writes the children. When
 * the relative name is missing but a DN is present, both directions derive it from the DN with the
 * same regular expression.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class FabricCreatedBy : ManagedObject {
		#region Constructor
		public FabricCreatedBy() {
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is registered
		/// among the parent's children.
		/// </summary>
		public FabricCreatedBy(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Also sets creatorDn, the naming property, so MakeRn can build the "source-[creatorDn]"
		/// relative name right away.
		/// </summary>
		public FabricCreatedBy(ManagedObject pMo, string creatorDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.creatorDn = creatorDn;
		}

		#endregion

		#region Property

		private string childAction;
		public static string[] AccessPrivilege = new string[] { "admin" };
		private string creatorDn;
		public static readonly AciPropertyMeta CreatorDnMeta = new AciPropertyMeta("CreatorDn", "creatorDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		private string deplSt;
		public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		private string domainDn;
		public static readonly AciPropertyMeta DomainDnMeta = new AciPropertyMeta("DomainDn", "domainDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		private string lcOwn;
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		private string modTs;
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		private string monPolDn;
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		private string profileDn;
		public static readonly AciPropertyMeta ProfileDnMeta = new AciPropertyMeta("ProfileDn", "profileDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming template "source-{[CreatorDn]}" matches the string MakeRn formats. The
		/// property array lists every metadata entry declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricCreatedBy", "fabricCreatedBy", "source-{[CreatorDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { CreatorDnMeta, DeplStMeta, DnMeta, DomainDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ProfileDnMeta, RnMeta, StatusMeta });
		#endregion Property

		#region Get Methods
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string CreatorDn {
			get {
				return creatorDn;
			}
		}

		public string DeplSt {
			get {
				return deplSt;
			}
		}

		public string DomainDn {
			get {
				return domainDn;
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

		public string ProfileDn {
			get {
				return profileDn;
			}
		}

		#endregion Get

		#region CreateMethods
		/// <summary>
		/// The argument is cast to AciBase, so passing a ManagedObject that is not an AciBase
		/// throws InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		#endregion Create

		#region Serialization
		public override void MarkDirty() {
			// Replaces the whole dirty mask with FLD_MASK0 rather than OR-ing into it.
			this.dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricCreatedBy", option);
		}

		/// <summary>
		/// With the Dirty option, a clean object writes nothing at all. Otherwise the element is
		/// opened, but every attribute below is written only under the All option. Children are
		/// still passed the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("creatorDn", creatorDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("deplSt", deplSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("domainDn", domainDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("profileDn", profileDn);
			// Falls back to deriving rn from dn when rn is empty. The pattern tracks '[' and ']'
			// with a balancing group and removes everything up to the last '/' that lies outside
			// brackets. For example, "uni/fabric/source-[uni/x]" gives "source-[uni/x]", because
			// the slash inside the brackets is kept.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		private const uint FLD_MASK0 = 0xFu;
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured before the attribute loop because, once the reader is positioned on
			// an attribute, IsEmptyElement no longer reports the element's state.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "creatorDn":
							this.creatorDn = r.Value;
							break;
						case "deplSt":
							this.deplSt = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "domainDn":
							this.domainDn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "profileDn":
							this.profileDn = r.Value;
							break;
						case "rn":
							// Uses the same bracket-aware derivation as WriteXml. It relies on dn
							// having been read already, so it only works when the "dn" attribute
							// comes before "rn" in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attribute names are kept under their name with the first
							// letter upper-cased.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception ) {
					// If anything in the switch throws, the value is stored here through the
					// indexer instead. This includes Add failing on a name that is already
					// present, so a repeated name overwrites the earlier value rather than
					// aborting the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, so reading further would consume the parent's
			// nodes.
			if (isEmpty) return;
			// Reads until this element's end tag. Text and whitespace nodes are skipped. Each
			// child element is instantiated by its element name, attached, and then loads its own
			// attributes and content with the same handle.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion Serialization

		#region Mo Creation
		public override string MakeRn() {
			// The result is "source-[" + creatorDn + "]". If creatorDn is null, this gives
			// "source-[]".
			return string.Format("source-[{0}]", creatorDn);
		}

		public string MakePDn() {
			// Always returns the literal text "None", whatever the object's state.
			return string.Format("None");
		}
		#endregion Mo Creation
	}
}
