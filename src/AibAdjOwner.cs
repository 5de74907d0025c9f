/*
 * Models a read-only adjacency owner record as a managed object. Static AciPropertyMeta and
 * AciMoMeta tables describe its attributes, naming and privileges, and the instance holds a string
 * field for each attribute. LoadFromXml fills those fields from an element's attributes, keeps
 * unknown attributes in xtraProperty, then builds child objects recursively through ClassFactory.
 * WriteXml emits the same attributes and the children back as XML. No property has a setter, so
 * apart from owner, which one constructor takes, field values arrive only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class AibAdjOwner : ManagedObject {
		/// <summary>
		/// Same eight privileges as the second string array passed to Meta; the two are separate
		/// arrays, so a change to one needs the same change to the other.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
				/// <summary>
				/// Accepts the listed words; every property of this class, including the
				/// numeric-sounding ones, is typed as a string.
				/// </summary>
				public static readonly AciPropertyMeta ActiveMeta = new AciPropertyMeta(
				    "Active" /* name */,
				    "active" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    null,
				    new string[] {"defaultValue", "false", "no", "true", "yes"},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
				    "Dn" /* name */,
				    "dn" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    (uint) 0,
				    (uint) 256,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta L2IfMeta = new AciPropertyMeta(
				    "L2If" /* name */,
				    "l2If" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    (uint) 0,
				    (uint) 256,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				/// <summary>
				/// Accepts six colon-separated hex pairs, such as 00:1A:2B:3C:4D:5E, or the single
				/// value 0.
				/// </summary>
				public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta(
				    "Mac" /* name */,
				    "mac" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				/// <summary>
				/// Pattern is a date, a T, a time, an optional three-digit fraction and an optional
				/// +hh:mm offset; never is also listed as a value.
				/// </summary>
				public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
				    "ModTs" /* name */,
				    "modTs" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
				    new string[] {"defaultValue", "never"},
				    new string[] {"0-4294967295"}
				);			
				public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
				    "Name" /* name */,
				    "name" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadWrite,
				    (uint) 1,
				    (uint) 128,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				/// <summary>
				/// Owner is the only Naming property of this class and fills the bracketed part of
				/// the rn pattern in Meta; its length is bounded 1 to 512.
				/// </summary>
				public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta(
				    "Owner" /* name */,
				    "owner" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.Naming,
				    (uint) 1,
				    (uint) 512,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				/// <summary>
				/// Pref is the only property here whose range is 1-65535 instead of 0-4294967295.
				/// </summary>
				public static readonly AciPropertyMeta PrefMeta = new AciPropertyMeta(
				    "Pref" /* name */,
				    "pref" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    null,
				    new string[] {"defaultValue"},
				    new string[] {"1-65535"}
				);
			
				public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
				    "Rn" /* name */,
				    "rn" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    (uint) 0,
				    (uint) 256,
				    null,
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
				/// <summary>
				/// Allows up to three comma-separated words from created, modified and deleted, for
				/// example created,modified.
				/// </summary>
				public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
				    "Status" /* name */,
				    "status" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadWrite,
				    null,
				    null,
				    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				    new string[] {},
				    new string[] {"0-4294967295"}
				);
			
				public static readonly AciPropertyMeta UpdateTsMeta = new AciPropertyMeta(
				    "UpdateTs" /* name */,
				    "updateTs" /* value */,
				    typeof(String) /* type */,
				    _VersionMeta.Version102j,
				    AciPropertyMeta.AccessType.ReadOnly,
				    null,
				    null,
				    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
				    new string[] {},
				    new string[] {"0-4294967295"}
				);			
			
		/// <summary>
		/// Class metadata: rn pattern owner-{[Owner]}, output-only access, an empty list of child
		/// class names, the privilege list and all eleven property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta (
			"AibAdjOwner", /* class name */
			"aibAdjOwner", /* rn-prefix */
			"owner-{[Owner]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {

			},
			new string[] {
				"access-protocol-l3",
"admin",
"fabric-connectivity-l3",
"fabric-protocol-l3",
"tenant-connectivity-l3",
"tenant-ext-connectivity-l3",
"tenant-ext-protocol-l3",
"tenant-protocol-l3"			},
			new AciPropertyMeta[] {
				ActiveMeta,DnMeta,L2IfMeta,MacMeta,ModTsMeta,NameMeta,OwnerMeta,PrefMeta,RnMeta,StatusMeta,UpdateTsMeta			}
		);
		private string active;
		/// <summary>
		/// childAction has no AciPropertyMeta entry, yet LoadFromXml and WriteXml handle it like
		/// the other attributes.
		/// </summary>
		private string childAction;
		private string l2If;
		private string mac;
		private string modTs;
		private string name;
		private string owner;
		private string pref;
		private string updateTs;


		public AibAdjOwner()  {
		}

		/// <summary>
		/// Links both ways: records pMo as parent, then registers this object with pMo; a null pMo
		/// throws by the second call at the latest.
		/// </summary>
		public AibAdjOwner(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// owner is assigned only after AddManagedObject, so during that call this object's owner
		/// is still null.
		/// </summary>
		public AibAdjOwner(ManagedObject pMo, string owner) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.owner = owner;
		}


		/// <summary>
		/// Bits 0 to 3 give 15; MarkDirty assigns it, replacing any earlier bits in dirtyMask0
		/// rather than adding to them.
		/// </summary>
		private const UInt32 FLD_MASK0 = (1<<0) | (1<<1) | (1<<2) | (1<<3); 
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		public string Active {
			get {
				return active;
			}
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string L2If {
			get {
				return l2If;
			}
		}

		public string Mac {
			get {
				return mac;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public string Owner {
			get {
				return owner;
			}
		}

		public string Pref {
			get {
				return pref;
			}
		}

		public string UpdateTs {
			get {
				return updateTs;
			}
		}

		/// <summary>
		/// Appends to child without setting a parent link; the cast throws InvalidCastException
		/// when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w,"aibAdjOwner", option);
		}


		/// <summary>
		/// With Dirty the method returns early unless IsDirty() is true. Attributes are written
		/// only for All, so any other option produces just the element and its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		    if (option == WriteXmlOption.Dirty && !IsDirty())
			{
			    return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("active", active);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("l2If", l2If);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mac", mac);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("owner", owner);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pref", pref);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn. The regex removes
				// everything up to the last slash outside square brackets, using the balancing
				// group d to track bracket depth. Example: dn a/b/owner-[x/y] gives owner-[x/y],
				// because the slash inside the brackets leaves d unbalanced and cannot end the
				// match.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
				    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
				    : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("updateTs", updateTs);
			}
			// Children are written after all of this element's attributes and before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute moves the reader off the element node, where
			// IsEmptyElement is meaningful; an empty element has no children to read.
			bool fromResponse = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "active":
							this.active = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "l2If":
							this.l2If = r.Value;
							break;
						case "mac":
							this.mac = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "owner":
							this.owner = r.Value;
							break;
						case "pref":
							this.pref = r.Value;
							break;
						case "rn":
						    // Deriving rn from dn only works if the dn attribute came earlier in
						    // the element; otherwise dn is still unset and an empty rn stays
						    // empty.
						    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) 
							? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							: r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "updateTs":
							this.updateTs = r.Value;
							break;
						default:
							// Unknown attributes are kept under their name with its first letter
							// capitalised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
					}
				}
				catch (Exception) {
				    // Any exception from a case falls back to storing the value by indexer, which
				    // overwrites an existing key instead of adding one.
				    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (fromResponse) {
				return;
			}

			// Reads past the attributes into content. The first EndElement reached ends the load,
			// and it is this element's own as long as each child's LoadFromXml consumes its
			// subtree the way this method does.
			while(r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				
				// The element name picks the class; the child is added to child before it loads,
				// and it receives the same handle.
				AciBase child = (AciBase) (ClassFactory.CreateObject(r.Name));
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// owner a gives owner-[a]; a null owner gives owner-[].
			return String.Format("owner-[{0}]", owner);
		}

		/// <summary>
		/// Returns the fixed text None rather than a path built from a parent.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}

	};
}
