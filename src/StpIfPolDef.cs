/*
 * Maps one stpIfPolDef object to and from XML, with every property read-only from the caller's
 * side. LoadFromXml fills the fields directly from reader attributes and recurses into children
 * built by ClassFactory. WriteXml emits the attributes only for the All option. With any other
 * option it writes the element and its children without attributes, and with Dirty only when
 * IsDirty() allows. The static Meta fields mirror the StpIfPol metadata but mark the object
 * output-only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
	public class StpIfPolDef : ManagedObject {
		#region Private Data
		private string childAction;
		private string ctrl;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;

		/// <summary>
		/// 15 covers only the four low bits, which this class inherits and never tests in WriteXml,
		/// since it has no per-property bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion Private Data

		#region Constructors

		#region Default Constructor
		public StpIfPolDef() {
		}
		#endregion Default Constructor

		#region ParentChild Contructor
		/// <summary>
		/// Links to the parent before adding itself to the parent's collection, the same order as
		/// in StpIfPol.
		/// </summary>
		public StpIfPolDef(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion ParentChild Contructor

		#endregion Custructors

		#region Public Getters/Setters
		/// <summary>
		/// Sets the four inherited bits, which can make IsDirty() true for a Dirty write even
		/// though no attribute is gated on them here.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		/// <summary>
		/// No setters exist, so these values change only through LoadFromXml.
		/// </summary>
		public string Ctrl {
		  get { return ctrl; }
		}

		public string Descr {
		  get { return descr; }
		}

		public string LcOwn {
		  get { return lcOwn; }
		}

		public string ModTs {
		  get { return modTs; }
		}

		public string Name {
		  get { return name; }
		}

		public string OwnerKey {
		  get { return ownerKey; }
		}

		public string OwnerTag {
		  get { return ownerTag; }
		}
		#endregion Public Getters/Setters

		#region Public operations
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		#endregion Public operations

		#region Serialize/Deserialize
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "stpIfPolDef", option);
		}

		/// <summary>
		/// The other overload passes "stpIfPolDef" as localName.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A Dirty write of an unchanged object emits nothing, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Every attribute, dn and status included, is written only for All; other options
			// leave the element bare apart from its children.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ctrl", ctrl);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerKey", ownerKey);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ownerTag", ownerTag);
			// Derives rn from dn by cutting everything up to the last '/' outside brackets, for
			// example "uni/infra/ifPolD-x" gives "ifPolD-x".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && ! String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are stored raw with no validation; this class has no uid attribute, so an
			// incoming uid falls to the default case.
			while (r.MoveToNextAttribute())
				 try {
					  switch( r.Name ){
							case "childAction":
								  childAction = r.Value; break;
							case "ctrl":
								  ctrl = r.Value;
								   break;
							case "descr":
								  descr = r.Value;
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
							case "name":
								  name = r.Value;
								   break;
							case "ownerKey":
								  ownerKey = r.Value;
								   break;
							case "ownerTag":
								  ownerTag = r.Value;
								   break;
							// Derivation from dn works only if dn was read before rn.
							case "rn":
								  rn = (String.IsNullOrEmpty(r.Value) && ! String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								   break;
							case "status":
								  status = r.Value;
								   break;
							default:
							   // On a duplicate extra attribute, Add throws and the catch keeps
							   // the later value.
							   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							   break;
					  }
				 } catch {
					 // Keeps the attribute as text when its case failed, so loading does not stop
					 // on one bad attribute.
					 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				 }
			// Checked with the value captured before attribute navigation, because a self-closing
			// element has no end tag to stop the child loop.
			if (empty) return;
			  // Stops at this element's end tag; each child is created by element name, added to
			  // the collection, and loaded recursively with the same handle.
			  while (r.Read()) {
				 if (r.NodeType == XmlNodeType.EndElement) return;
				 if (r.NodeType != XmlNodeType.Element) continue;
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		#endregion Serialize/Deserialize

		#region Fxm
		public override string MakeRn() {
			// For example, name "edge" gives "ifPolD-edge", which matches the "ifPolD-{name}"
			// pattern in Meta.
			return string.Format("ifPolD-{0}", name);
		}

		public string MakePDn() {
			// Returns the literal text "None" and uses no field.
			return string.Format("None");
		}

		/// <summary>
		/// This list is narrower than StpIfPol's and is repeated in Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"access-protocol-l2", "admin"};
		#endregion Fxm

		#region Meta
		#region CtrlMeta
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			  @"((defaultValue|unspecified|bpdu-guard|bpdu-filter),){0,3}(defaultValue|unspecified|bpdu-guard|bpdu-filter){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion CtrlMeta

		#region DescrMeta
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		#endregion DescrMeta

		#region DnMeta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
			  null, new string[] {}, new string[] {"0-4294967295"});
		#endregion DnMeta

		#region LcOwnMeta
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
			  null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		#endregion LcOwnMeta

		#region ModTsMeta
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
			  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		#endregion ModTsMeta

		#region NameMeta
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
			  @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		#endregion NameMeta

		#region OwnerKeyMeta
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		#endregion OwnerKeyMeta

		#region OwnerTagMeta
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			  @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		#endregion OwnerTagMeta

		#region RnMeta
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
			  null, new string[] {}, new string[] {"0-4294967295"});
		#endregion RnMeta

		#region StatusMeta
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion StatusMeta

		#region MoMeta
		/// <summary>
		/// Marks the class OutputOnly and lists ten property metas with no uid entry, which matches
		/// the fields this class loads and writes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpIfPolDef", "stpIfPolDef", @"ifPolD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
		      {"FaultDelegate"}, new string[] {"access-protocol-l2", "admin"},
		      new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
		#endregion MoMeta
		#endregion Meta


	}
}
