/*
 * Represents one fvBDHolder object as plain string properties that are read from and written to
 * XML. LoadFromXml fills the fields from an element's attributes, then builds each child element
 * through ClassFactory and hands the reader to it to load recursively. WriteXml writes the same
 * attributes back under an element name and then writes the children with the same option. MakeRn
 * builds the relative name from BdDn and IsSvc, and the static Meta fields describe each property
 * and the object's naming pattern.
 */
using System; 
using System.Linq; 
using System.Web; 
using System.Text.RegularExpressions; 
using System.Xml; 
namespace Calranex.Aci {
    public class FvBDHolder : ManagedObject {
	
		public static string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// MarkDirty assigns this mask to dirtyMask0, setting bits 0 through 3 at once.
		/// </summary>
		private const uint FLD_MASK0 = (0u | ((uint)1 << 0) | ((uint)1 << 1) | ((uint)1 << 2) | ((uint)1 << 3)); //15
        /// <summary>
        /// Outside the bdDn constructor, these fields are set only by LoadFromXml, and the public
        /// properties below only read them.
        /// </summary>
        private string bdDn;
		private string childAction;
		private string descr;
		private string isSvc;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string unicastRoute;

        public FvBDHolder()  { } 

        /// <summary>
        /// Links both ways, so the parent holds this object in its list and this object knows its
        /// parent.
        /// </summary>
        public FvBDHolder(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo); 
            pMo.AddManagedObject(this); 
        }        public FvBDHolder(ManagedObject pMo, string bdDn) : this(pMo) {
            this.bdDn = bdDn;        }        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; } 
        public string BdDn { get { return this.bdDn; } }
		protected internal string ChildAction { get { return this.childAction; } }
		public string Descr { get { return this.descr; } }
		public string IsSvc { get { return this.isSvc; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string Name { get { return this.name; } }
		public string OwnerKey { get { return this.ownerKey; } }
		public string OwnerTag { get { return this.ownerTag; } }
		public string UnicastRoute { get { return this.unicastRoute; } }

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fvBDHolder", option); 
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, and that includes its
            // children.
            if (option== WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName); 
            // Each attribute here is written only when option is All.
            if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("bdDn", bdDn);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("isSvc", isSvc);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
			// When rn is empty but dn is set, rn is taken from dn by stripping everything up to
			// the last '/' outside square brackets. The balancing group d counts open brackets,
			// and the conditional requires zero before the slash. For example,
			// "uni/tn-a/bd-[uni/tn-b/BD-x]-isSvc-no" gives "bd-[uni/tn-b/BD-x]-isSvc-no".
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All || option == WriteXmlOption.All) w.WriteAttributeString("unicastRoute", unicastRoute);
            // Children are written inside this element, before it is closed, and use the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement(); 
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Must be read before moving to attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;  
			SetHandle(Acihandle);  
			// load attributes 
			while (r.MoveToNextAttribute()) {
                try {
				switch (r.Name)
				{
					case "bdDn":
				{
					bdDn = r.Value; 
					break;
				}

					case "childAction":
				{
					childAction = r.Value; 
					break;
				}

					case "descr":
				{
					descr = r.Value; 
					break;
				}

					case "dn":
				{
					dn = r.Value; 
					break;
				}

					case "isSvc":
				{
					isSvc = r.Value; 
					break;
				}

					case "lcOwn":
				{
					lcOwn = r.Value; 
					break;
				}

					case "modTs":
				{
					modTs = r.Value; 
					break;
				}

					case "name":
				{
					name = r.Value; 
					break;
				}

					case "ownerKey":
				{
					ownerKey = r.Value; 
					break;
				}

					case "ownerTag":
				{
					ownerTag = r.Value; 
					break;
				}

					case "rn":
				{
					// This falls back to dn only if the dn attribute came earlier in the element.
					// If rn arrives first and is empty, dn is still unset and rn stays empty.
					rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				}

					case "status":
				{
					status = r.Value; 
					break;
				}

					case "unicastRoute":
				{
					unicastRoute = r.Value; 
					break;
				}

					default:
				{
						// Attribute names with no field are kept with their first letter
						// capitalized, such as "foo" stored as "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break; 
				}
				}
                } catch(Exception)
				{
						// If storing an attribute throws anywhere in the switch, the value is
						// assigned here by indexer under the same capitalized key.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
			// load child objects
			if (wasEmpty) return;   
			// The loop stops at the first end tag, which closes this element, because each child's
			// own LoadFromXml has already read its subtree.
			while (r.Read()) {  
				if (r.NodeType == XmlNodeType.EndElement) break;  
				// Whitespace, text and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;  
				// The child type is chosen from the element name. The child is added before it
				// loads, so it stays in the list even if loading fails partway through.
				AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name); 
                child.Add(ch); 
				  ch.LoadFromXml(r, Acihandle); 
			} 
		} 
		public override string MakeRn() {
			// Matches the Meta naming pattern. For example, bdDn "uni/tn-b/BD-x" with isSvc "no"
			// gives "bd-[uni/tn-b/BD-x]-isSvc-no".
			return string.Format("bd-[{0}]-isSvc-{1}", this.bdDn, this.isSvc);
		}
		public string MakePDn() {
			// Always returns an empty string.
			return string.Format("");
		}
        /// <summary>
        /// BdDn and IsSvc are the two Naming properties, and they fill the placeholders in the rn
        /// pattern given in Meta.
        /// </summary>
        public static readonly AciPropertyMeta BdDnMeta = new AciPropertyMeta("BdDn", "bdDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed values are false, no, true and yes, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta IsSvcMeta = new AciPropertyMeta("IsSvc", "isSvc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts year-month-day, then T, then hours:minutes:seconds, with an optional three-digit
        /// fraction and an optional +hh:mm offset. The value "never" is also listed as accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts up to three of created, modified or deleted separated by commas, such as
		/// "created,modified". The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UnicastRouteMeta = new AciPropertyMeta("UnicastRoute", "unicastRoute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The class names listed here are the child types this object can contain. The privilege
		/// list repeats AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvBDHolder", "fvBDHolder", "bd-{[BdDn]}-isSvc-{isSvc}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate","FvAEPgCont","FvOutCont","FvRtToRemoteBDHolder","IpRouteDef"}, new string[]{"admin"},  new AciPropertyMeta[] { BdDnMeta, DescrMeta, DnMeta, IsSvcMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UnicastRouteMeta }); 
    }

}
