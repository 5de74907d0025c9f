/*
 * Models an output-only managed object whose properties are all read-only: there are no setters,
 * so the fields change only through LoadFromXml. WriteXml writes attributes only for the All
 * option and then writes the children. LoadFromXml parses the attributes into fields, keeps
 * unknown ones in xtraProperty and builds child objects through ClassFactory. The static metas
 * describe each attribute and the idomain-{name} RN pattern that MakeRn fills.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
	public class AaaIDomainRef : ManagedObject
	{
		public AaaIDomainRef():base()
		
		{
		}

		/// <summary>
		/// Links this object to pMo and then adds it to pMo's managed objects; a null pMo throws at
		/// the latest at AddManagedObject.
		/// </summary>
		public AaaIDomainRef(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets bits 0 to 3. WriteXml here tests no single bit, so these bits matter to it only
		/// through the IsDirty check.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
        }
		private string childAction;
		private string descr;
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}

		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// Read-only like every field here; it is filled only from the monPolDn attribute.
		/// </summary>
		private string monPolDn;
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}

		private string name;
		public string Name
		{
			get
			{
				return this.name;
			}
		}

		private string ownerKey;
		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}
		}

		private string ownerTag;
		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}
		}

		/// <summary>
		/// Same single privilege that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0,
			256
			, null, new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
			null
			, 
			null
			, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Carries the same 0 and 256 arguments as Dn and Rn.
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0,
			256
			, null, new string[0], new string[] {"0-4294967295"});

		/// <summary>
		/// Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. Nothing in this class checks it,
		/// since Name has no setter.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
			null
			, 
			null
			, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0,
			256
			, null, new string[0], new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", (Type)typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
			null
			, 
			null
			, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});

		/// <summary>
		/// Marked OutputOnly, matching the lack of setters.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AaaIDomainRef", "aaaIDomainRef", "idomain-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
			new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}
			, new string[] { "admin"}
			, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Bits 0 to 3 only, value 15.
		/// </summary>
		private const uint FLD_MASK0 = (uint)1u << 0 | (uint)1u << 1 | (uint)1u << 2 | (uint)1u << 3;

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "aaaIDomainRef", option);
		}

		/// <summary>
		/// Under Dirty with something dirty, the element is written bare and only its children
		/// follow. With All, every field is written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option == WriteXmlOption.All) {
				// Same RN derivation as elsewhere: everything through the last '/' outside square
				// brackets is deleted from dn, so "uni/x/idomain-a" gives "idomain-a".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children must follow the attributes, since XmlWriter accepts no attributes after
			// child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes straight into fields without validation or dirty bits, then loads child
		/// elements recursively.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving onto attributes, where IsEmptyElement no longer describes the
			// element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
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
					case "name":
						this.name = r.Value;
						break;
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// dn is used only if it was set before this attribute is reached;
						// otherwise an empty rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Keeps unknown attributes under their name with the first character
						// raised.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// No field here needs conversion, so only a throwing xtraProperty.Add reaches
					// this point, and the indexer then overwrites the entry.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if(isEmptyElement) {
				return;
			}
			// Reads child elements until this element's end tag, skipping non-element nodes.
			while (r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				// Each child consumes its own subtree, so the loop resumes after it.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// A null name yields "idomain-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("idomain-{0}", name);
		}

		/// <summary>
		/// Returns the literal "None" rather than a path.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

    }
}
