/*
 * Holds one allocated encapsulation block, named by encapBlk, with its numeric base, its from and
 * to bounds, and descriptive and ownership strings, and converts it between XML and fields.
 * LoadFromXml turns attributes into fields; base is parsed as an unsigned integer, and unknown or
 * unparsable attributes go to xtraProperty. It then creates nested elements through ClassFactory
 * and loads each recursively. WriteXml writes the attributes in alphabetical order, formatting
 * base back to text, and then hands children to childWriteXml. The getters have no setters, so
 * field values come only from loading or, for encapBlk, from the constructor.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	public class StpAllocEncapBlkDef : ManagedObject
	{
		
		
		public StpAllocEncapBlkDef():base()
		{
		}
		public StpAllocEncapBlkDef(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Besides linking to pMo as parent and child, stores encapBlk, the value MakeRn formats
		/// into "allocencapblkdef-[...]".
		/// </summary>
		public StpAllocEncapBlkDef(ManagedObject pMo, String encapBlk):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			 this.encapBlk=encapBlk;
		}
		/// <summary>
		/// Assigns 15, so all four low bits of dirtyMask0 are set together.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		
		/// <summary>
		/// Named with a leading underscore because base is a C# keyword. It keeps its default 0
		/// until a base attribute parses.
		/// </summary>
		private uint _base;
		public uint Base {
			get { return _base; }
		}
		
		private string childAction;
		protected internal string ChildAction {
			get { return childAction; }
		}
		
		private string descr;
		public string Descr {
			get { return descr; }
		}
		
		private string encapBlk;
		public string EncapBlk {
			get { return encapBlk; }
		}
		
		private string from;
		public string From {
			get { return from; }
		}
		
		private string lcOwn;
		public string LcOwn {
			get { return lcOwn; }
		}
		
		private string modTs;
		public string ModTs {
			get { return modTs; }
		}
		
		private string monPolDn;
		public string MonPolDn {
			get { return monPolDn; }
		}
		
		private string name;
		public string Name {
			get { return name; }
		}
		
		private string ownerKey;
		public string OwnerKey {
			get { return ownerKey; }
		}
		
		private string ownerTag;
		public string OwnerTag {
			get { return ownerTag; }
		}
		
		private string to;
		public string To {
			get { return to; }
		}
		
		private const uint FLD_MASK0 = 15;
		
		
		/// <summary>
		/// Only appends to the child list; the parent link that the constructors set through
		/// SetParentManagedObject is not set here.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void  WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "stpAllocEncapBlkDef", option);
		}
		
		public override void  WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With Dirty, an object that is not dirty writes neither its element nor any children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
// Attributes are written only for All; other options yield a bare element around the children.
if(WriteXmlOption.All == option) {
// XmlConvert gives culture-independent digits, so 4096 is written as "4096", the form ToUInt32
// reads back.
w.WriteAttributeString("base", XmlConvert.ToString(_base));
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("childAction", childAction);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("descr", descr);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("dn", dn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("encapBlk", encapBlk);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("from", from);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("lcOwn", lcOwn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("modTs", modTs);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("monPolDn", monPolDn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("name", name);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("ownerKey", ownerKey);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("ownerTag", ownerTag);
}
if(WriteXmlOption.All == option) {
// An empty rn is rebuilt from dn by dropping everything through the last slash at bracket depth
// zero: "p/q/allocencapblkdef-[a/b]" becomes "allocencapblkdef-[a/b]".
w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("status", status);
}
if(WriteXmlOption.All == option) {
w.WriteAttributeString("to", to);
}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void  LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Must be taken while the reader is still on the element, because moving to an
			// attribute makes IsEmptyElement false.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
                        				// ToUInt32 throws on text that is not a whole number in 0
                        				// to 4294967295, such as "-1" or "4294967296". The catch
                        				// below then stores the text under "Base" in xtraProperty,
                        				// and _base keeps its earlier value.
                        				case "base":
				_base = XmlConvert.ToUInt32(r.Value);
				break;
				case "childAction":
				childAction = r.Value;
				break;
				case "descr":
				descr = r.Value;
				break;
				case "dn":
				dn = r.Value;
				break;
				case "encapBlk":
				encapBlk = r.Value;
				break;
				case "from":
				from = r.Value;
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
				case "ownerKey":
				ownerKey = r.Value;
				break;
				case "ownerTag":
				ownerTag = r.Value;
				break;
				case "rn":
				// If rn is empty and dn has not been read yet, dn is null, so the empty value is
				// kept as it is.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "status":
				status = r.Value;
				break;
				case "to":
				to = r.Value;
				break;

						// Extra attributes are keyed by their name with an upper-case first
						// letter, so "xyz" is stored as "Xyz".
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;

					}
				}
				catch
				{
				// Reached both by a failed numeric parse and by a throwing Add; the indexer
				// overwrites any entry with the same key, and the loop continues.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

			}
			// A self-closing element has no children, and reading further would start consuming
			// the parent's remaining nodes.
			if (empty) return;
 // Skips non-element nodes, adds each child before loading it, and stops at this element's own end
 // tag, leaving the reader on it.
 while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)break;
				if (r.NodeType != XmlNodeType.Element)continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Wraps encapBlk in square brackets, so encapBlk "a/b" gives "allocencapblkdef-[a/b]". The
		/// brackets are what let the rn regex keep an inner slash.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("allocencapblkdef-[{0}]",encapBlk);
		}
		/// <summary>
		/// The result is always the literal "None"; no field is read.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		public static string[] AccessPrivilege ={"access-connectivity-l1","admin"};
		/// <summary>
		/// The only property of type uint here, with no pattern and no listed values.
		/// </summary>
		public static readonly AciPropertyMeta BaseMeta = new AciPropertyMeta("Base", "base", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Descr may hold up to 128 characters from letters, digits, space and the listed
        /// punctuation; OwnerKey uses the same pattern, while OwnerTag allows 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EncapBlkMeta = new AciPropertyMeta("EncapBlk", "encapBlk", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts "unknown" or a kind prefix followed by a number that does not start
        /// with 0, such as "vlan-100" or "vxlan-5000"; To uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Name allows up to 64 letters, digits, hyphens, dots, colons and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status allows up to three of created, modified or deleted joined by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295"});

		
        
		/// <summary>
		/// Lists four child class names and the fourteen property metas. EncapBlk is the only
		/// Naming property, and Descr, Name, OwnerKey, OwnerTag and Status are the ReadWrite ones.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpAllocEncapBlkDef","stpAllocEncapBlkDef", "allocencapblkdef-{[EncapBlk]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultDelegate","HealthInst","InfraNsIssues"			}, new string[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{BaseMeta,DescrMeta,DnMeta,EncapBlkMeta,FromMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,ToMeta});
	}
}
