/*
 * Holds one read-only node container record, loads it from an XML element and writes it back as
 * XML. LoadFromXml copies known attributes into private string fields and keeps unknown ones in
 * xtraProperty. It then builds every nested element through ClassFactory and lets that object read
 * its own subtree. WriteXml emits the same attribute names and then the children. The static metas
 * give each attribute's access mode, allowed values and pattern, and all of them are gathered into
 * Meta.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    public class FvNodeCont : ManagedObject
    {
        private string childAction;
        private string deployAllPorts;
        private string id;
        private string instrImedcy;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Value 15 is binary 1111, the low four bits; MarkDirty assigns it to dirtyMask0 whole,
        /// replacing any mask already there rather than adding bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    
        public FvNodeCont():base()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with pMo; if pMo is null, the
        /// AddManagedObject call throws NullReferenceException.
        /// </summary>
        public FvNodeCont(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string DeployAllPorts { get { return this.deployAllPorts; } }
        public string Id { get { return this.id; } }
        public string InstrImedcy { get { return this.instrImedcy; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }


        public static string[] AccessPrivilege = {
                                                    "admin"};

		/// <summary>
		/// Allowed values are the five listed words; every meta in this class carries the full
		/// unsigned 32-bit range 0-4294967295 except IdMeta.
		/// </summary>
		public static readonly AciPropertyMeta DeployAllPortsMeta = new AciPropertyMeta("DeployAllPorts", "deployAllPorts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue","false","no","true","yes"},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// The only Naming property, with range 1-16000; its value fills the {id} slot of Meta's
		/// node-{id} pattern, which MakeRn reproduces.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue"},
                new string[]{"1-16000"});

		public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue","immediate","lazy"},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, null /* RegEx */, 
                new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Pattern takes a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes and
		/// seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset; never is
		/// also listed as a value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* Min */, null /* Max */, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"/* RegEx */, 
                new string[]{"defaultValue","never"},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Name may hold 0 to 16 characters from letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "[\\-\\.:_a-zA-Z0-9]{0,16}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts up to three of created, modified and deleted joined by commas, for example
		/// created,modified, and also matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* Min */, null /* Max */, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"/* RegEx */, 
                new string[]{},
                new string[]{"0-4294967295"});

		/// <summary>
		/// Gives the class name, the element name fvNodeCont, the rn pattern node-{id}, the child
		/// class names, the privilege list and the property metas; childAction is read and written
		/// but has no meta in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvNodeCont", "fvNodeCont", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvEncapDef", "FvExtPathEpDef", "FvPathEpDef"}, new string[]{"admin"}, new AciPropertyMeta[]{DeployAllPortsMeta, DnMeta, IdMeta, InstrImedcyMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Uses a direct cast, so an object whose runtime type is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)        {            child.Add((AciBase) mo);        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvNodeCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing, children included; a dirty one
            // writes the element and its children with no attributes, because every attribute
            // below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deployAllPorts", this.deployAllPorts);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("instrImedcy", this.instrImedcy);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the regex strips dn through its last slash that
                // lies outside square brackets, using a balancing group to track depth: dn
                // uni/tn-a/epg-[x/y] gives epg-[x/y]. A dn with no such slash is written whole.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement describes the element only
            // while the reader is on it, not on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
             
            while (r.MoveToNextAttribute())
            {
                try
                {
	                switch (r.Name)
                    {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "deployAllPorts" :
                            deployAllPorts = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "id" :
                            id = r.Value;
                            break;
                        case "instrImedcy" :
                            instrImedcy = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "name" :
                            name = r.Value;
                            break;
                        case "rn" :
                            // Same dn fallback as WriteXml, but it sees only what dn holds at this
                            // point, so an empty rn that comes before the dn attribute stays empty
                            // unless dn was set earlier.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status" :
                            status = r.Value;
                            break;

	                    default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
	                }
                }
                catch 
                {
                    // If the switch body throws, the attribute is stored in xtraProperty instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would run
            // past it.
            if (isEmpty) return;
            
            while (r.Read())
            {
                // The first end tag met here is this element's own, which relies on each child's
                // LoadFromXml consuming its subtree through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
	            switch (r.Name)
                {

	                default:        
                        // Each child element, whatever its name, is created by ClassFactory and
                        // added to child before it loads its own attributes and children.
                        AciBase aciClass = ClassFactory.CreateObject(r.Name);
                        child.Add(aciClass);
                        aciClass.LoadFromXml(r, Acihandle);
                        break;
	            }
            }
        }

        public override string MakeRn()
        {
            // An id of 101 yields node-101; a null id yields node-.
            return String.Format("node-{0}", id);
        }

        public string MakePDn()
        {
            // Returns the literal None whatever this object holds.
            return String.Format("None");
        }
    }
}
