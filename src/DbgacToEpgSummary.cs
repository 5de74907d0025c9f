/*
 * Holds one record, named by its epgDn value, as a node in a managed-object tree, and converts it
 * to and from XML. LoadFromXml fills the private fields from an element's attributes, sends
 * unknown attributes to xtraProperty, and builds a child object through ClassFactory for each
 * nested element. WriteXml writes the same attributes back, then hands the children to
 * childWriteXml. MakeRn builds the relative name from epgDn. When rn is missing it is cut out of
 * dn with a bracket-aware regular expression. Static metadata fields describe each property and
 * the class as a whole.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;



namespace Calranex.Aci
{
	public class DbgacToEpgSummary : ManagedObject
	{
        /// <summary>
        /// Lists one privilege, "admin", the same list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"};
		/// <summary>
		/// The backing fields have getters only, so their values come from LoadFromXml or, for
		/// epgDn, from the constructor.
		/// </summary>
		private string childAction;
		private string descr;
		private string epgDn;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string pcTag;

        public DbgacToEpgSummary()
        {
            
        }
        /// <summary>
        /// Links this object to pMo and registers it in pMo's children, in that order, so the
        /// object already knows its parent when it is added.
        /// </summary>
        public DbgacToEpgSummary(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// epgDn is the naming property: MakeRn builds the relative name from it, so set it here if
        /// the name is needed before any XML is loaded.
        /// </summary>
        public DbgacToEpgSummary(ManagedObject pMo, string epgDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgDn = epgDn;
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, and childAction has no entry in
        /// Meta's property list.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        
        public string EpgDn
        {
            get
            {
                return this.epgDn;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }
        
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }
        
        public string PcTag
        {
            get
            {
                return this.pcTag;
            }
        }
        
        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is a ManagedObject that does not
        /// derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
                
        /// <summary>
        /// Writes the element under the fixed local name "dbgacToEpgSummary", which is the second
        /// name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dbgacToEpgSummary", option); 
        }
        
        
        /// <summary>
        /// With Dirty, a clean object writes nothing at all. A dirty object writes the element and
        /// its children but no attributes, because each attribute is guarded by option == All. Only
        /// All writes the full attribute set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epgDn", this.epgDn);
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            
            // If rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // counts '[' and ']' and removes everything up to the last '/' outside brackets. For
            // example, "uni/tn-a/dstepg-[uni/tn-a/ap-b/epg-c]" becomes
            // "dstepg-[uni/tn-a/ap-b/epg-c]", because the slashes inside the brackets are skipped.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // Children are written inside this element, before the end tag closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute node, where it would return false and the child loop below would run on a
            // self-closing element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            
            // Attributes are read in document order, and later attributes overwrite earlier ones
            // with the same name.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "descr":
                            this.descr = r.Value;
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "epgDn":
                            this.epgDn = r.Value;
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
                        case "pcTag":
                            this.pcTag = r.Value;
                        break;
                        case "rn":
                            // The fallback can only use dn if the dn attribute came earlier in the
                            // element. If an empty rn comes first, rn stays empty, because dn is
                            // still unset at that point.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            // Unknown attribute names are stored with their first character
                            // upper-cased, so that they line up with the property-name style used
                            // in the metadata.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If the switch throws, for example because Add rejects a key that already
                    // exists, the value is stored through the indexer, which overwrites any
                    // earlier entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // siblings that follow it.
            if (empty)
            {
                return;
              }
              
              
            // Each child's LoadFromXml reads up to its own end tag, so the first EndElement seen
            // at this level is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                   
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child is added to the list before it loads. An unknown tag name depends on
                // how ClassFactory handles it.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
		
		/// <summary>
		/// For epgDn "uni/tn-a/ap-b/epg-c" this gives "dstepg-[uni/tn-a/ap-b/epg-c]". If epgDn is
		/// null, string.Format puts in an empty string, giving "dstepg-[]".
		/// </summary>
		public override string MakeRn()
        {
            return string.Format("dstepg-[{0}]", epgDn);
        }
        
        /// <summary>
        /// Returns the fixed text "None" and does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
                return string.Format("None");
        }
		
		/// <summary>
		/// Each property meta gives the display name, the XML attribute name, the type, the access
		/// kind, optional length bounds, a pattern, allowed constant names and a range list. These
		/// values are used only by code outside this class.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
		                                                                       _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
		                                                                       new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
		                                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		                                                                    new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// EpgDn is the only Naming property, which matches the "{[EpgDn]}" part of the naming
		/// format in Meta.
		/// </summary>
		public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), 
		                                                                       _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
		                                                                       new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
		                                                                       _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                                                                       new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
		                                                                       _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		                                                                       new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
		                                                                          _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		                                                                          new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
		                                                                      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
		                                                                      new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
		                                                                          _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
		                                                                          new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
		                                                                          _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
		                                                                          new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string),
		                                                                       _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                                                                       new string[] { "any" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
		                                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		                                                                    new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
		                                                                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		                                                                        new string[] { }, new string[] { "0-4294967295" });
		
		
		/// <summary>
		/// MarkDirty stores this constant in one assignment, so every bit it covers is set and no
		/// earlier bit is kept.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;
		
		private static Dictionary<string, int> propertyMap;
		
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Static initializers run in textual order, so Meta must stay below the property metas.
		/// Moved above them, its array would hold nulls. The naming format "dstepg-{[EpgDn]}"
		/// follows the same pattern as MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgacToEpgSummary", "dbgacToEpgSummary", "dstepg-{[EpgDn]}", 
		                                                      _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		                                                      new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst" }, new string[] { "admin" }, 
		                                                      new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, StatusMeta });
		
	}
}
