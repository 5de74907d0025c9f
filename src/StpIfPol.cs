/*
 * Maps one stpIfPol object to and from XML and tracks which of its writable properties have been
 * changed. The validating setters set bits in the inherited dirtyMask0. WriteXml reads that mask
 * so that the Dirty option emits only changed attributes. LoadFromXml fills the fields straight
 * from reader attributes without validation or dirty marking, then builds child objects through
 * ClassFactory and recurses into them. The static Meta fields describe each property again, with
 * the same patterns the setters enforce, and must be kept in step with the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
	public class StpIfPol : ManagedObject {
		#region Private Data
		/// <summary>
		/// Fields without a setter (childAction, lcOwn, modTs, uid) are filled only by LoadFromXml.
		/// </summary>
		private string childAction;
		private string ctrl;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;

		/// <summary>
		/// Each writable property has its own bit in dirtyMask0, from 16 upward; WriteXml tests
		/// bits 1, 2, 4 and 8 directly for dn, rn, status and extra attributes.
		/// </summary>
		private const uint FLD_MASK0_CTRL = 16u;
		private const uint FLD_MASK0_DESCR = 32u;
		private const uint FLD_MASK0_NAME = 64u;
		private const uint FLD_MASK0_OWNERKEY = 128u;
		private const uint FLD_MASK0_OWNERTAG = 256u;
		/// <summary>
		/// 511 is the OR of all nine bits 1 through 256, so MarkDirty flags every attribute that
		/// WriteXml can gate on the mask.
		/// </summary>
		private const uint FLD_MASK0 = 511u;
		#endregion Private Data

		#region Constructors

		#region Default Constructor
		public StpIfPol() {
		}
		#endregion Default Constructor

		#region ParentChild Contructor
		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's collection, so
		/// the parent receives a child that already points back to it.
		/// </summary>
		public StpIfPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion ParentChild Contructor

		#endregion Custructors

		#region Public Getters/Setters
		/// <summary>
		/// Assigns rather than ORs, so every tracked bit is set and a later Dirty write emits all
		/// mask-gated attributes.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		/// <summary>
		/// Allows up to four comma-separated tokens from the four listed words, for example
		/// "bpdu-guard,bpdu-filter"; a trailing comma, as in "bpdu-guard,", also matches.
		/// </summary>
		[RegularExpression(@"^((defaultValue|unspecified|bpdu-guard|bpdu-filter),){0,3}(defaultValue|unspecified|bpdu-guard|bpdu-filter){0,1}$")]
		public string Ctrl {
		  get { return ctrl; }
		  set {
			  // ValidateProperty throws before the dirty bit and the field are touched, so a
			  // rejected value leaves the object unchanged.
			  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Ctrl" });
			  dirtyMask0 |= FLD_MASK0_CTRL;
			  ctrl = value;
		  }
		}

		/// <summary>
		/// Up to 128 characters from the listed set, which leaves out the double quote, single
		/// quote, angle brackets, equals sign and some other punctuation.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
		  get { return descr; }
		  set {
			  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
			  dirtyMask0 |= FLD_MASK0_DESCR;
			  descr = value;
		  }
		}

		public string LcOwn {
		  get { return lcOwn; }
		}

		public string ModTs {
		  get { return modTs; }
		}

		/// <summary>
		/// The name feeds MakeRn, so it is limited to 1 to 64 letters, digits, '-', '.', ':' and
		/// '_'.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
		  get { return name; }
		  set {
			  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
			  dirtyMask0 |= FLD_MASK0_NAME;
			  name = value;
		  }
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
		  get { return ownerKey; }
		  set {
			  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
			  dirtyMask0 |= FLD_MASK0_OWNERKEY;
			  ownerKey = value;
		  }
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
		  get { return ownerTag; }
		  set {
			  Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
			  dirtyMask0 |= FLD_MASK0_OWNERTAG;
			  ownerTag = value;
		  }
		}

		public ushort Uid {
		  get { return uid; }
		}
		#endregion Public Getters/Setters

		#region Public operations
		/// <summary>
		/// Adds to the child collection without setting a parent link, unlike the parent-child
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		#endregion Public operations

		#region Serialize/Deserialize
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "stpIfPol", option);
		}

		/// <summary>
		/// Writes one element named localName; the other overload passes "stpIfPol".
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With Dirty, an unchanged object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Attributes gated only on All are read-only values that are never sent for a Dirty
			// write.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			// Any option other than Dirty writes this attribute; Dirty writes it only when the
			// setter has set its bit.
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_CTRL) == 0))
				w.WriteAttributeString("ctrl", ctrl);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_DESCR) == 0))
				w.WriteAttributeString("descr", descr);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 1u) == 0))
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAME) == 0))
				w.WriteAttributeString("name", name);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERKEY) == 0))
				w.WriteAttributeString("ownerKey", ownerKey);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERTAG) == 0))
				w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty but dn is set, rn is derived by deleting dn up to its last '/'
			// outside square brackets, for example "uni/infra/ifPol-a" gives "ifPol-a", and
			// "uni/x-[a/b]" gives "x-[a/b]" because the '/' inside the brackets leaves the
			// balancing group open.
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 2u) == 0))
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && ! String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 4u) == 0))
				w.WriteAttributeString("status", status);
			// If the loaded uid could not be parsed, its raw text sits in xtraProperty under "Uid"
			// and is written by the extra-attribute loop instead, so it is not written twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			// Extra attributes go out under their original lower-case first letter, so a loaded
			// attribute such as "fooBar", stored as "FooBar", comes back as "fooBar".
			if (!(option == WriteXmlOption.Dirty && (dirtyMask0 & 8u) == 0))
				foreach (string key in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			// Children are written inside this element before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer reports the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is stored raw; setters are bypassed, so nothing is validated and no
			// dirty bit is set.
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
							// An empty rn is derived from dn with the same regex WriteXml uses,
							// but only if dn came earlier in the attribute order; otherwise the
							// empty value is kept.
							case "rn":
								  rn = (String.IsNullOrEmpty(r.Value) && ! String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								   break;
							case "status":
								  status = r.Value;
								   break;
							case "uid":
								  // Throws for text that is not a number or lies outside 0 to
								  // 65535, for example "70000"; the catch below then keeps the
								  // text as an extra property.
								  uid = System.Xml.XmlConvert.ToUInt16(r.Value);
								   break;
							default:
							   // Add throws on a duplicate key, and the catch then overwrites the
							   // earlier entry.
							   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							   break;
					  }
				 } catch {
					 // Any attribute whose handling failed is kept as text under its name with the
					 // first letter raised, so no attribute is lost.
					 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				 }
			// A self-closing element has no children and no end tag to read up to.
			if (empty) return;
			  // Reads up to this element's own end tag; each child element is created by name,
			  // added before it loads, and consumes its own subtree through its recursive
			  // LoadFromXml.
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
			// For example, name "edge" gives "ifPol-edge", which matches the "ifPol-{name}"
			// pattern in Meta.
			return string.Format("ifPol-{0}", name);
		}

		public string MakePDn() {
			// Returns a fixed parent path that does not depend on any field.
			return string.Format("uni/infra");
		}

		/// <summary>
		/// The same privilege list appears again in Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "access-protocol-l2", "admin"};
		#endregion Fxm

		#region Meta
		#region CtrlMeta
		/// <summary>
		/// The patterns in these meta entries repeat the setters' RegularExpression attributes
		/// without the ^ and $ anchors, so a change to one needs the same change to the other.
		/// </summary>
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

		#region UidMeta
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
			  null, new string[] {}, new string[] {"0-4294967295"});
		#endregion UidMeta

		#region MoMeta
		/// <summary>
		/// Lists the class names, the "ifPol-{name}" naming pattern, four related class names, the
		/// privileges and all eleven property metas, including uid, which the setters do not cover.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpIfPol", "stpIfPol", @"ifPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		      {"FaultDelegate", "StpRtDefaultStpIfPol", "StpRtStpIfPol", "StpRtStpIfPolCons"}, new string[] {"access-connectivity-l1", "access-protocol-l2", "admin"},
		      new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
		#endregion MoMeta
		#endregion Meta


	}
}
