/*
 * Models one managed object whose string attributes, including a read-only configIssues list, are
 * read from XML and written back to XML, named by a relative name built from its InstPKey value as
 * encapnsdef-[key]. LoadFromXml copies each known attribute into a private field, keeps unknown
 * ones in xtraProperty, and builds child objects through ClassFactory from nested elements,
 * loading each one recursively from the same reader. WriteXml emits the attributes in the same
 * order as Meta's property list and writes children through childWriteXml. MarkDirty sets the mask
 * that the Dirty write mode checks through IsDirty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Besides its own fields it relies on inherited dn, rn, status, child, xtraProperty and
    /// dirtyMask0, which LoadFromXml and WriteXml read and write directly.
    /// </summary>
    public class StpEncapInstDef : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml; it has no metadata entry and
        /// stays null on objects built in code.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Holds the raw configIssues attribute text, a comma-separated list as ConfigIssuesMeta
        /// describes, stored unparsed exactly as read.
        /// </summary>
        private string configIssues;
        private string descr;
        /// <summary>
        /// Naming key that MakeRn puts inside encapnsdef-[...]; the keyed constructor sets it, and
        /// so does an instPKey attribute.
        /// </summary>
        private string instPKey;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// The shift is by 0*32, so the mask stays 0xf; MarkDirty copies it into dirtyMask0
        /// unchanged.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xf<<(0*32);

        /// <summary>
        /// Two privilege names for this class; Meta repeats the same two in its own array, and the
        /// two lists are independent arrays.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        	"access-connectivity-l1", 
        	"admin", 
        };



        /// <summary>
        /// Read-only metadata whose pattern allows up to ten issue words each followed by a comma
        /// and then one optional final word, so at most eleven entries, for example
        /// missing-encap,multiple-cdp; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", 
                                                                         "configIssues", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                         
                                                                         @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Read-write description of 0 to 128 characters from letters, digits, space and the listed
        /// punctuation, with no default and no constants.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
                                                                         "descr", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"}) ;


        /// <summary>
        /// Metadata for the inherited dn field: read-only, with numeric default and operator values
        /// and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                                                                         "dn", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         (UInt32)0 /* default */,
                                                                         (UInt32)256 /* operator */,
                                                                         
                                                                         null,
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access marks InstPKey as the relative-name property, matching the {[InstPKey]}
        /// slot in Meta's template and the format MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta InstPKeyMeta = new AciPropertyMeta("InstPKey", 
                                                                         "instPKey", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.Naming,
                                                                         (UInt32)0 /* default */,
                                                                         (UInt32)256 /* operator */,
                                                                         
                                                                         null,
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Lifecycle-owner values are restricted by the constant list rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                                                                         "lcOwn", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                         
                                                                         null,
                                                                         new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// The timestamp pattern takes the form yyyy-MM-ddTHH:mm:ss with optional three-digit
        /// fractional seconds and an optional +hh:mm offset; defaultValue and never are listed as
        /// constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                                                                         "modTs", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                         new string[] {"defaultValue","never" }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Read-only with the same numeric default and operator values as the dn metadata, and no
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", 
                                                                         "monPolDn", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         (UInt32)0 /* default */,
                                                                         (UInt32)256 /* operator */,
                                                                         
                                                                         null,
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Name is limited to 64 characters of letters, digits, hyphen, dot, colon and underscore;
        /// space and most punctuation are not in the set.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
                                                                         "name", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"[\-\.:_a-zA-Z0-9]{0,64}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"}) ;


        /// <summary>
        /// Owner key shares Descr's character set and 128-character limit.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", 
                                                                         "ownerKey", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"}) ;


        /// <summary>
        /// Owner tag uses the same characters as OwnerKey but only up to 64 of them.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", 
                                                                         "ownerTag", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"}) ;


        /// <summary>
        /// Describes rn, whose value comes from the rn attribute or, when that is empty, is derived
        /// from dn by the regex in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                                                                         "rn", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly,
                                                                         (UInt32)0 /* default */,
                                                                         (UInt32)256 /* operator */,
                                                                         null,
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Status accepts zero to three of created, modified and deleted joined by commas, for
        /// example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                                                                         "status", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite,
                                                                         null, /* default */
                                                                         null, /* operator */
                                                                          
                                                                         @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Class metadata: XML name stpEncapInstDef, naming template encapnsdef-{[InstPKey]},
        /// OutputOnly access, eleven allowed child class names, two privileges and twelve property
        /// metas listed alphabetically, with ConfigIssuesMeta first.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpEncapInstDef", 
                                                    "stpEncapInstDef",                  
                                                    "encapnsdef-{[InstPKey]}",                    
                                                    _VersionMeta.Version102j, 
                                                    AciMoMeta.AccessType.OutputOnly,   
                                                    new string[] {"FaultCounts","FaultDelegate","FaultInst","FvnsEncapBlk","FvnsRtDomVxlanNsDef","FvnsRtVlanNsDef","FvnsRtVxlanNsDef","HealthInst","InfraNsIssues","StpAllocEncapBlkDef","StpRtToEncapInstDef"}, 
                                                    new string[] {"access-connectivity-l1","admin"},
                                                    new AciPropertyMeta[]{ConfigIssuesMeta,DescrMeta,DnMeta,InstPKeyMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta});


        /// <summary>
        /// Leaves every field null and the object unattached; LoadFromXml or the accessors of
        /// inherited state are then used to populate it.
        /// </summary>
        public StpEncapInstDef()
        {}
        
        /// <summary>
        /// Records pMo as the parent and then registers this object with pMo, in that order; a null
        /// pMo cannot work because pMo.AddManagedObject is called on it.
        /// </summary>
        public StpEncapInstDef(ManagedObject pMo) {	
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Attaches to the parent exactly like the single-argument constructor, then stores the
        /// naming key.
        /// </summary>
        public StpEncapInstDef(ManagedObject pMo, string instPKey)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // This runs after AddManagedObject, so the parent sees this object with a null
            // InstPKey while registering it.
            this.instPKey = instPKey;
        }


        /// <summary>
        /// Assigns the full mask, discarding any earlier value of dirtyMask0; after this call,
        /// WriteXml in Dirty mode writes this object whenever IsDirty reports it dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }                           

    	#region Properties
        /// <summary>
        /// Not public: visible only to derived classes and code in the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }
            
        /// <summary>
        /// Returns the stored configIssues text as read; callers must split it on commas themselves
        /// to get the individual issue names.
        /// </summary>
        public string ConfigIssues
        {
            get {
                return this.configIssues;
            }
        }
            
        public string Descr
        {
            get {
                return this.descr;
            }
        }
            
            
        #endregion

        #region Properties
        /// <summary>
        /// Read by MakeRn; it is null unless the keyed constructor or LoadFromXml has set it.
        /// </summary>
        public string InstPKey
        {
            get {
                return this.instPKey;
            }
        }
            
        #endregion

        #region Properties
        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }
            
        #endregion

        #region Properties
        public string ModTs
        {
            get {
                return this.modTs;
            }
        }
        #endregion

        #region Properties
        public string MonPolDn
        {
            get {
                return this.monPolDn;
            }
        }
        #endregion

        #region Properties
        public string Name
        {
            get {
                return this.name;
            }
        }
        #endregion
        
        #region Properties
        public string OwnerKey
        {
            get {
                return this.ownerKey;
            }
        }
        #endregion
        
        #region Properties
        public string OwnerTag
        {
            get {
                return this.ownerTag;
            }
        }
        #endregion
        
        #region Add Child
        /// <summary>
        /// Adds mo to the child list with a cast to AciBase, without setting its parent or
        /// registering it through AddManagedObject the way the constructors do.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        #endregion
        
        #region Write Xml Code
        /// <summary>
        /// Uses stpEncapInstDef as the element name, the same string as Meta's XML name; the
        /// overload below does the writing.
        /// </summary>
        public  override void WriteXml(XmlWriter w,  WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml (w, "stpEncapInstDef", option);
        }	
        #endregion

        #region Write Xml
        /// <summary>
        /// Emits the start tag, the attributes when the All option is given, the children through
        /// childWriteXml, and the end tag, in that order.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, a clean object and its whole subtree are skipped entirely.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;		          
            }
            
            w.WriteStartElement(localName);
            // Each attribute write checks for All, so any other option, including a dirty object
            // in Dirty mode, yields a bare element that still contains the children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("instPKey", this.instPKey);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if(option == WriteXmlOption.All)
            {
                // An empty rn with a non-empty dn is replaced by the last dn segment that sits
                // outside square brackets; the balancing group d counts open brackets and the
                // (?(d)(?!)) test refuses a slash while any bracket is open. For
                // p/q/encapnsdef-[r/s] the written rn is encapnsdef-[r/s]. A dn without such a
                // slash does not match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // The option is passed unchanged to childWriteXml.
            childWriteXml(w, option);
            w.WriteEndElement();
        }       
        #endregion

        #region Load From Xml Code
        /// <summary>
        /// Fills this object from the reader's current element: attributes first, then one child
        /// object per nested element, stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, which moves the reader onto attribute
            // nodes, where IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle passed in, possibly null by default; the same handle is then
            // passed down to every child.
            SetHandle(Acihandle);
            // Steps through the element's attributes one at a time; on an element with none, the
            // loop body never runs.
            while(r.MoveToNextAttribute()) {
                try
                {
                // Exact, case-sensitive name matching; each recognised attribute replaces the
                // current value of its field.
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "configIssues":
                        this.configIssues = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "instPKey":
                        this.instPKey = r.Value;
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
                        // Derives rn from dn only when the rn attribute is empty and dn has
                        // already been set; this depends on dn coming earlier in attribute order,
                        // which WriteXml's output guarantees because it writes dn first.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Any attribute name not matched above is kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper applied to that name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }}catch{
                        // Catches any exception raised while handling one attribute, such as from
                        // Add or the regex, and stores the value through the indexer instead, so
                        // loading continues with the next attribute.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }  
            }
            
            // An empty element has no children and no end tag, so the method returns with the
            // reader still inside this element and leaves the next Read to the caller.
            if(isEmpty)
            {
                return;	
            } 
            
            // Walks the content after the attributes; it ends on the first end tag it reaches,
            // which is this element's own when each nested LoadFromXml, as here, returns at its
            // own end tag.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                // Non-element nodes such as text, whitespace and comments carry nothing this
                // method reads, so they are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

            	// ClassFactory picks the child's type from the element name alone.
            	AciBase acb = ClassFactory.CreateObject(r.Name);

             	// Added before it is loaded, so children appear in the list in the same order as
             	// their elements.
             	child.Add(acb);

                // Recursive call on the same reader and handle; the child consumes its own
                // subtree, so the next Read above lands on the following sibling or on this
                // element's end tag.
                acb.LoadFromXml (r , Acihandle);
            }

        }                      	
        #endregion
        
        #region Make Rn
        /// <summary>
        /// Builds the relative name from instPKey: key 7 gives encapnsdef-[7], and a null key gives
        /// encapnsdef-[] since string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("encapnsdef-[{0}]", this.instPKey);
        }
        #endregion
        
        #region Make PDn
        /// <summary>
        /// Always returns None; no field is consulted and the format string has nothing to
        /// substitute.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
       
    }        
}
