/*
 * Models a managed object that records which owner a configuration came from and is named by that
 * owner's dn. LoadFromXml fills the fields from attributes, stores unknown ones in xtraProperty
 * and recursively builds child elements through ClassFactory. WriteXml writes the same attributes
 * and then the children. Unlike the other fields, ownerDn can also be set by a constructor. This
 * matters because MakeRn builds the rn "by-[ownerDn]" from it.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// When a configuration is provisioned over an existing object, this managed object 
    /// is created to track the source of the configuration
    /// </summary>
    public class VzCreatedBy : ManagedObject
    {
        /// <summary>
        /// Assigned in LoadFromXml; ownerDn is also set by the two-argument constructor.
        /// </summary>
        private string childAction;
        private string crType;
        private string hasGraph;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerDn;
        private string scope;

        
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Leaves every field null and attaches no parent; values come only from a later
        /// LoadFromXml.
        /// </summary>
        public VzCreatedBy() : base()
        {
        }

        /// <summary>
        /// Sets pMo as parent and registers with it; ownerDn stays null, so MakeRn gives "by-[]".
        /// </summary>
        public VzCreatedBy(ManagedObject pMo)
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// ownerDn is assigned only after registration with pMo, so anything reading MakeRn during
        /// AddManagedObject sees "by-[]".
        /// </summary>
        public VzCreatedBy(ManagedObject pMo, string ownerDn)
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ownerDn = ownerDn;
        }

        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Value is used during CREATE/DELETE operations to specify how the request will be taken into effect.
        /// 
        /// smooth  - Download the easier changes, including EPGs and contracts, first, and then downloads the harder 
        /// changes, consolidating multiple network disruptions into a single 
        /// disruption.
        /// ephermeral  - In this mode the new policy will be inserted in the 
        /// tcam and the rule will not go through the 
        /// upstream PE
        /// </summary>
        new protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Raw attribute text. CrTypeMeta allows a comma-separated list of cleared, defaultValue,
        /// fwd and rev, e.g. "fwd,rev".
        /// </summary>
        public string CrType
        {
            get { 
                return this.crType;
            }
        }

        /// <summary>
        /// Kept as text; HasGraphMeta lists defaultValue, false, no, true and yes, but no bool
        /// conversion happens here.
        /// </summary>
        public string HasGraph
        {
            get { 
                return this.hasGraph;
            }
        }
        
        /// <summary>
        /// State of the config this MO represents. Values map is 
        /// {'ep': 'Endpoint manager created', 'policy': 'Regular policy object', 'shard': 'Intra fabric created', 
        /// 'replica': 'Locally replicated', 'implicit': 'It's implicit config!', 'resolveOnBehalf': 'resolved 
        /// on behalf of user'}.
        /// </summary>
        public string LcOwn
        {
            get { 
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Timestamp when this object configuration was changed
        /// </summary>
        public string ModTs
        {
            get { 
                return this.modTs;
            }
        }

        public string Name
        {
            get { 
                return this.name;
            }
        }
        
        /// <summary>
        /// The naming property (OwnerDnMeta uses AccessType.Naming); it fills the brackets in
        /// MakeRn.
        /// </summary>
        public string OwnerDn
        {
            get { 
                return this.ownerDn;
            }
        }
        
        public string Scope
        {
            get { 
                return this.scope;
            }
        }

        /// <summary>
        /// Appends to child without setting a parent on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under "vzCreatedBy", the element name Meta declares.
            this.WriteXml(w, "vzCreatedBy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object is skipped with its whole subtree when writing dirty objects only. A
            // dirty one writes a bare element, since every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
               
                w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("crType", this.crType);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("hasGraph", this.hasGraph);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerDn", this.ownerDn);
            
            // An unset rn is derived from dn by cutting everything up to the last slash outside
            // square brackets. For dn "uni/tn-a/by-[uni/tn-b]", the slash inside the brackets
            // leaves the brackets unbalanced and is rejected, so the rn is "by-[uni/tn-b]", not
            // "tn-b]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("scope", this.scope);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);


            // Children follow all attributes because attributes can only be written while the
            // start tag is open.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop; on an attribute node IsEmptyElement is
            // false, and reading it later would make an empty element read its parent's nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // This handle is also passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; 
                            break;

                        case "crType":
                            this.crType = r.Value; 
                            break;

                        case "dn":
                            this.dn = r.Value; 
                            break;

                        case "hasGraph":
                            this.hasGraph = r.Value; 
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

                        // A loaded ownerDn overwrites any value given to the constructor.
                        case "ownerDn":
                            this.ownerDn = r.Value; 
                            break;

                        case "rn":
                            // Falls back to deriving rn from dn only when the rn attribute is
                            // empty and dn appeared earlier in the attribute list.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value; 
                            break;

                        case "scope":
                            this.scope = r.Value; 
                            break;

                        case "status":
                            this.status = r.Value; 
                            break;


                        default:
                            // Unknown attributes are kept in xtraProperty under a key built by
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                
                }
                catch
                {
                    // If anything in the switch throws, the value is stored through the indexer so
                    // loading continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            
            
            // An empty element has no children and no end tag to wait for.
            if(isEmptyElement) return;
            while (r.Read())
            {
                // End of current element; return
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // If we aren't an element then skip
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is created from its element name, added before it loads, and reads up
                // to its own end tag, so the loop's EndElement check stops only at this element's
                // end.
                AciBase  ac = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            
            // ownerDn "uni/tn-a" gives "by-[uni/tn-a]". The brackets let the dn-to-rn pattern skip
            // the slashes inside the owner's dn.
            return string.Format("by-[{0}]",ownerDn);
        }

        public string MakePDn()
        {
        
                // No placeholders, so the result is always "None".
                return string.Format("None");
        }

        public static readonly AciPropertyMeta CrTypeMeta = new AciPropertyMeta("CrType", "crType", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"((cleared|defaultValue|fwd|rev),){0,3}(cleared|defaultValue|fwd|rev){0,1}",
            new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta HasGraphMeta = new AciPropertyMeta("HasGraph", "hasGraph", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue","false","no","true","yes"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue","never"}, new string[] { "0-4294967295"});

        /// <summary>
        /// Here Name is ReadWrite and may be empty (0 to 64 characters), because OwnerDn is the
        /// naming property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta OwnerDnMeta = new AciPropertyMeta("OwnerDn", "ownerDn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Scope has no pattern; only the listed values are allowed.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] { "application-profile","context","defaultValue","global","tenant"}, new string[] { "0-4294967295"});

        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted, e.g.
        /// "created,deleted"; empty also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The rn template "by-{[OwnerDn]}" matches MakeRn. The property list covers every
        /// attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzCreatedBy", "vzCreatedBy", "by-{[OwnerDn]}" , _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" } , new AciPropertyMeta[] { CrTypeMeta,DnMeta,HasGraphMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerDnMeta,RnMeta,ScopeMeta,StatusMeta });
        }

}
