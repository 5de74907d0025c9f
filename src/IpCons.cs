/*
 * IpCons is a managed object named by two values, consDn and subConsDn, that it reads from and
 * writes to an "ipCons" XML element. The constructors that take a parent link the object to it in
 * both directions, and MakeRn joins the two naming values into the relative name that the Meta
 * template describes. LoadFromXml copies attributes into fields, puts unknown ones into
 * xtraProperty, then builds each nested element through ClassFactory and lets it read itself.
 * WriteXml writes the same attributes back and then the children. The static AciPropertyMeta
 * fields hold per-property rules such as patterns, allowed values and access type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
namespace Calranex.Aci
{
    /// <summary>
    /// Generated file, do not modify
    /// </summary>
    public class IpCons : ManagedObject
    {
        public IpCons(){
        }

        
        public IpCons(ManagedObject pMo)
        {
            // The object records its parent and is also added to the parent's collection, so it
            // can be reached from either side.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // To INSERT Child ManagedObject use this function
        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not an AciBase fails the cast and throws
            // InvalidCastException.
            child.Add((AciBase)mo);
        }

        public IpCons(ManagedObject pMo, string consDn, string subConsDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The naming fields are set only after the parent has added the object, so the parent
            // holds it before MakeRn could give a full name.
            this.consDn = consDn;
            this.subConsDn = subConsDn;
        }

        public static string[] AccessPrivilege = {"admin"};
        public static readonly AciPropertyMeta ConsDnMeta = new AciPropertyMeta("ConsDn", "consDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// Accepts year-month-day, a "T", then hours 00 to 23, minutes and seconds, an optional
        /// three-digit fraction and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// Permits up to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        

        public static readonly AciPropertyMeta SubConsDnMeta = new AciPropertyMeta("SubConsDn", "subConsDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// The rn template inserts ConsDn and SubConsDn in brackets, which is the same shape MakeRn
        /// builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpCons", "ipCons", "cons-"+"{"+"[ConsDn]"+"}"+"-sub-"+"{"+"[SubConsDn]"+"}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { ConsDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, SubConsDnMeta  });
        

        protected internal string ChildAction { get { return this.childAction; } }
		private string childAction;
    

        private static Dictionary<string, int> propertyIndex;

        
        /// <summary>
        /// None of the properties has a public setter; values come only from the constructor or
        /// from LoadFromXml.
        /// </summary>
        public string ConsDn { get { return this.consDn; } }
		private string consDn;
    

        public string LcOwn { get { return this.lcOwn; } }
		private string lcOwn;
    

        public string ModTs { get { return this.modTs; } }
		private string modTs;
    

        public string Name { get { return this.name; } }
		private string name;
    

        public string SubConsDn { get { return this.subConsDn; } }
		private string subConsDn;
    

        /// <summary>
        /// Sets bits 0 through 3, so the mask is 1+2+4+8 = 15.
        /// </summary>
        private const UInt32 FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3 ;


        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing it in, so every tracked field is marked at
            // once.
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "ipCons", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its element. A dirty one
            // writes the element and its children but no attributes, because each attribute line
            // requires All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("consDn", this.consDn);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
        	// Falls back to the last path segment of dn when rn is empty, so
        	// "uni/x/cons-[a]-sub-[b]" writes rn "cons-[a]-sub-[b]".
        	if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        	if (option == WriteXmlOption.All) w.WriteAttributeString("subConsDn", this.subConsDn);
        	childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be read before the attribute loop, because once the reader sits on an
            // attribute IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                	    case "childAction":
                			this.childAction = r.Value;
                		break;
                		
                	    case "consDn":
                			this.consDn = r.Value;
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
                		
                	    case "name":
                			this.name = r.Value;
                		break;
                		
                	    case "rn":
                			// The fallback only works if the dn attribute came earlier in the
                			// element. If rn comes first, this.dn is still unset and rn keeps the
                			// empty value. The balancing group skips slashes inside brackets, so
                			// "uni/cons-[a/b]-sub-[c]" yields "cons-[a/b]-sub-[c]".
                			this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                		break;
                		
                	    case "status":
                			this.status = r.Value;
                		break;
                		
                	    case "subConsDn":
                			this.subConsDn = r.Value;
                		break;
                		
                        default:
                            // Unknown attributes are stored with their first letter upper-cased,
                            // so "fooBar" is stored under "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception while storing a known attribute routes the pair into
                    // xtraProperty instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it.
            if(isEmpty) return;

            // Text and whitespace nodes are skipped. The loop ends at the first end tag, which
            // depends on each child's LoadFromXml consuming its own subtree, including its end
            // tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it loads, so it is kept even if
                // loading it throws partway.
                this.child.Add((AciBase)mo);
                mo.LoadFromXml(r, Acihandle);
            }         
        }

		public override string MakeRn()
		{
			// With consDn "a" and subConsDn "b" this returns "cons-[a]-sub-[b]". Null fields
			// format as empty text, giving "cons-[]-sub-[]".
			return string.Format("cons-[{0}]-sub-[{1}]", this.consDn, this.subConsDn);
        }
        
        public string MakePDn()
        {
            // Returns the fixed text "None" without reading any field.
            return string.Format("None");
        }
    }
}
