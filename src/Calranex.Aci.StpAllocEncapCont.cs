/*
 * Models one managed object whose string attributes are read from XML and written back to XML,
 * named by a relative name built from its InfraPKey value as allocencap-[key]. LoadFromXml copies
 * each known attribute into a private field and sends unknown ones to xtraProperty. It then
 * creates a child object through ClassFactory for each nested element and loads it from the same
 * reader. WriteXml emits the same attributes and passes children to childWriteXml. The getters are
 * read-only, so fields are filled only by LoadFromXml or, for the key, by the keyed constructor,
 * and MarkDirty sets the mask that the Dirty write mode checks through IsDirty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Inherited state used here includes dn, rn, status, child, xtraProperty and dirtyMask0; this
    /// class adds only its own attribute fields, its metadata and the XML mapping for them.
    /// </summary>
    public class StpAllocEncapCont : ManagedObject
    {
        /// <summary>
        /// Filled only by LoadFromXml from the childAction attribute; no constructor or setter
        /// writes it, so it stays null on objects built in code.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// Naming key: MakeRn places it between the brackets of allocencap-[...], and it is the
        /// only field the keyed constructor sets.
        /// </summary>
        private string infraPKey;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// Shifting by 0*32 leaves the value at 0xf; MarkDirty assigns this whole mask at once
        /// rather than setting bits one at a time.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xf<<(0*32);

        /// <summary>
        /// Privilege names for this class; the same entry is listed again in Meta's privilege
        /// array, and the two arrays are separate, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        	"admin", 
        };



        /// <summary>
        /// Read-write description metadata: the pattern allows 0 to 128 characters drawn from
        /// letters, digits, space and the listed punctuation, with no default and no constant
        /// values.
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
        /// Read-only metadata for the inherited dn field; unlike the free-text properties it passes
        /// numeric default and operator values and no pattern.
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
        /// The Naming access type marks InfraPKey as the property that forms the relative name,
        /// matching the {[InfraPKey]} slot in Meta's naming template and the format used by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta InfraPKeyMeta = new AciPropertyMeta("InfraPKey", 
                                                                         "infraPKey", 
                                                                         typeof(string), 
                                                                         _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.Naming,
                                                                         (UInt32)0 /* default */,
                                                                         (UInt32)256 /* operator */,
                                                                         
                                                                         null,
                                                                         new string[] { }, 
                                                                        new string[] {"0-4294967295"});


        /// <summary>
        /// Read-only lifecycle-owner metadata with no pattern; its allowed values are given by the
        /// fixed constant list instead.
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
        /// The timestamp pattern takes the form yyyy-MM-ddTHH:mm:ss with month 01 to 12 and hour 00
        /// to 23, optionally followed by three fractional digits and a +hh:mm offset; the constants
        /// defaultValue and never are also listed.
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
        /// Name allows 0 to 64 characters of letters, digits, hyphen, dot, colon and underscore, a
        /// narrower set than the one Descr allows.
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
        /// Owner key uses the same 128-character set as Descr; OwnerTag below uses that set with a
        /// 64-character limit.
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
        /// The rn value described here is either read from XML or derived from dn in LoadFromXml
        /// and WriteXml.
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
        /// The status pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example created,modified; an empty string also matches because every part
        /// is optional.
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
        /// Class metadata: XML name stpAllocEncapCont, naming template allocencap-{[InfraPKey]},
        /// OutputOnly access, the child class names, the privileges and eleven property metas in
        /// alphabetical order; childAction is read and written as an attribute but has no entry
        /// here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpAllocEncapCont", 
                                                    "stpAllocEncapCont",                  
                                                    "allocencap-{[InfraPKey]}",                    
                                                    _VersionMeta.Version102j, 
                                                    AciMoMeta.AccessType.OutputOnly,   
                                                    new string[] {"FaultCounts","FaultDelegate","HealthInst","StpEncapInstDef"}, 
                                                    new string[] {"admin"},
                                                    new AciPropertyMeta[]{DescrMeta,DnMeta,InfraPKeyMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta});


        /// <summary>
        /// Creates a detached object with every field null, to be filled by LoadFromXml.
        /// </summary>
        public StpAllocEncapCont()
        {}
        
        /// <summary>
        /// Links the new object to pMo in both directions, first recording pMo as parent and then
        /// registering with it; pMo must not be null because its AddManagedObject is called.
        /// </summary>
        public StpAllocEncapCont(ManagedObject pMo) {	
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Does the same attachment as the single-argument constructor and also sets the naming
        /// key.
        /// </summary>
        public StpAllocEncapCont(ManagedObject pMo, string infraPKey)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The key is assigned only after AddManagedObject returns, so while the parent
            // registers this object its InfraPKey is still null.
            this.infraPKey = infraPKey;
        }


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits with the old value; a
        /// later WriteXml call with the Dirty option writes this object only when IsDirty reports
        /// it dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }                           

    	#region Properties
        /// <summary>
        /// Protected internal, so unlike the public getters it is readable only from derived
        /// classes and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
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
        /// Key read by MakeRn; it is null until the keyed constructor or an infraPKey attribute
        /// sets it.
        /// </summary>
        public string InfraPKey
        {
            get {
                return this.infraPKey;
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
        /// Appends mo to the child list after casting it to AciBase; unlike the constructors that
        /// take a parent, it neither sets mo's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        #endregion
        
        #region Write Xml Code
        /// <summary>
        /// Writes this object under the element name stpAllocEncapCont, which matches Meta's XML
        /// name; the overload below takes the name as a parameter.
        /// </summary>
        public  override void WriteXml(XmlWriter w,  WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml (w, "stpAllocEncapCont", option);
        }	
        #endregion

        #region Write Xml
        /// <summary>
        /// Writes one element named localName, then this object's attributes, then its children
        /// through childWriteXml, then the closing tag.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;		          
            }
            
            w.WriteStartElement(localName);
            // Every attribute is gated on the All option, so in Dirty mode a dirty object produces
            // an element with no attributes, holding only whatever childWriteXml writes.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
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
                w.WriteAttributeString("infraPKey", this.infraPKey);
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
                // When rn is empty but dn is set, rn is derived from dn. The regex removes
                // everything up to the last slash outside square brackets, tracking open brackets
                // with the balancing group d. For dn a/b/allocencap-[x/y], the slash inside the
                // brackets is rejected because d is non-zero there, so the result is
                // allocencap-[x/y]. A dn with no slash outside brackets does not match and is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children receive the same option value that this call received.
            childWriteXml(w, option);
            w.WriteEndElement();
        }       
        #endregion

        #region Load From Xml Code
        /// <summary>
        /// Reads the element the reader is on: first its attributes, then, unless the element is
        /// empty, each nested element as a child object until this element's end tag.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child's LoadFromXml.
            SetHandle(Acihandle);
            // Each MoveToNextAttribute call leaves the reader on one attribute, whose Name and
            // Value drive the switch; the loop ends when no attributes remain.
            while(r.MoveToNextAttribute()) {
                try
                {
                // Names are matched exactly and case-sensitively, and each known attribute
                // overwrites its field.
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
                    case "infraPKey":
                        this.infraPKey = r.Value;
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
                        // An empty rn attribute is replaced with a value derived from dn by the
                        // same regex WriteXml uses, but only if dn was already read. Attributes
                        // arrive in document order, and WriteXml writes dn before rn, so its own
                        // output meets this condition.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept in xtraProperty under the key that
                        // Utils.FirstCharUpper returns for the attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }}catch{
                        // Any exception while handling an attribute, including one from the Add
                        // call above, lands here, and the value is stored through the indexer
                        // under the same key, so one bad attribute does not stop the load.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }  
            }
            
            // An empty element has no content and no end tag to consume, so returning here leaves
            // the reader inside this element for the caller's next Read.
            if(isEmpty)
            {
                return;	
            } 
            
            // Read moves off the attributes onto the content; the loop stops at the first end tag
            // it meets, which is this element's own when each child's LoadFromXml, like this one,
            // stops on that child's end tag.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

            	// The child's class is chosen from the element name alone.
            	AciBase acb = ClassFactory.CreateObject(r.Name);

             	// Added to the list before it is loaded; the list order follows the order of the
             	// elements in the XML.
             	child.Add(acb);

                // The child reads its own attributes and descendants from the same reader with the
                // same handle, and returns at its own end so that the next Read above moves on to
                // the following sibling.
                acb.LoadFromXml (r , Acihandle);
            }

        }                      	
        #endregion
        
        #region Make Rn
        /// <summary>
        /// Builds the relative name from the key: key k1 gives allocencap-[k1], and a null key
        /// gives allocencap-[] because string.Format writes a null argument as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("allocencap-[{0}]", this.infraPKey);
        }
        #endregion
        
        #region Make PDn
        /// <summary>
        /// Returns the fixed text None whatever the object's state; the format string has no
        /// placeholders to fill.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
       
    }        
}
