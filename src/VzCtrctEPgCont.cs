using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    ///<summary>
///
///        A contract can be associated with endpoint group (EPG) mapped to a VMM domain. In such cases, the endpoints connected to the EPG define a virtualized endpoint VMM container. This container is referred to as a service endpoint. There are many consumer endpoints that can talk to the service endpoint container. The VMM container contract can be applied to regulate the access between the consumer end point and the provider endpoint container defined by the EPG.
///      
///</summary>
    public class VzCtrctEPgCont : ManagedObject {

        private string childAction;
        private string ctrctUpd;
        private string descr;
        private string epgDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Value 15 sets the low four bits of dirtyMask0; MarkDirty stores exactly this mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

    #region Constructors
        public VzCtrctEPgCont()
            : base() {
             
        }

        /// <summary>
        /// The object registers itself with the parent, so pMo must not be null.
        /// </summary>
        public VzCtrctEPgCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only epgDn is set here; it is the naming value that MakeRn uses.
        /// </summary>
        public VzCtrctEPgCont(ManagedObject pMo, string epgDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgDn = epgDn;
        }
#endregion

        public override void MarkDirty() {
            // This replaces the whole mask rather than adding bits, so any other bits set earlier
            // in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0 ;
        }
    #region Properties
        protected internal string ChildAction {
            get {return childAction;}
        }

        /// <summary>
        ///
        ///                  	A flag of an encap is updated in vzCtrctEPgCont MO
        ///				when contract epg is updated with epgdn.
        ///				It is needed for read access to older GET queries for this info, for entire class content.
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of CtrctUpd. This is a read-only attribute.
        ///</value> 
        public string CtrctUpd {
            get {return ctrctUpd;}
        }

        /// <summary>
        ///
        ///                  	Description of the epg.
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of Descr. This is a read-write attribute.
        ///</value> 
        public string Descr {
            get {return descr;}
        }

        /// <summary>
        ///
        ///                  	The distinguished name of provider epg.
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of EpgDn. This is a read-only attribute.
        ///</value> 
        public string EpgDn {
            get {return epgDn;}
        }

        /// <summary>
        /// The owner of the object, it can be local, policy, implicit, or replica
        ///</summary>
        ///<value>
        ///                  The value of LcOwn. This is a read-only attribute.
        ///</value> 
        public string LcOwn {
            get {return lcOwn;}
        }

        /// <summary>
        ///
        ///                  	The modification timestamp of the object. The system populates this property with the time when the object was created.
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of ModTs. This is a read-only attribute.
        ///          The allowed values are: 
        ///                  ,never,(YYYY)-(MM)-(DD)T(HH):(MM):(SS)(NNN<-> TZD:none)
        ///          .
        ///</value> 
        public string ModTs {
            get {return modTs;}
        }

        /// <summary>
        ///
        ///                  	the monitoring policy attached to this observable object
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of MonPolDn. This is a read-only attribute.
        ///</value> 
        public string MonPolDn {
            get {return monPolDn;}
        }

        /// <summary>
        ///
        ///                  	Name of the epg.
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of Name. This is a read-write attribute.
        ///</value> 
        public string Name {
            get {return name;}
        }

        /// <summary>
        ///
        ///                  	Key for object, its a string. For example, a host-name
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of OwnerKey. This is a read-write attribute.
        ///          The allowed values are: ~a-zA-Z0-9]{0,128}
        ///          .
        ///</value> 
        public string OwnerKey {
            get {return ownerKey;}
        }

        /// <summary>
        ///
        ///                  	Tag mechanism to define parent's span of control. For example, cloud controller name
        ///			  
        ///</summary>
        ///<value>
        ///                  The value of OwnerTag. This is a read-write attribute.
        ///          The allowed values are: ~a-zA-Z0-9]{0,64}
        ///          .
        ///</value> 
        public string OwnerTag {
            get {return ownerTag;}
        }
        #endregion

    #region Callbacks

        /// <summary>
        /// Adds the specified child to this Managed Object
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo) {
            // Children are appended without any duplicate check, so adding the same object twice
            // keeps both entries.
            child.Add(mo);
        }
        #endregion

        #region XmlHandling Overrides
        /// <summary>
        /// Writes the XmlContent of this Managed Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzCtrctEPgCont", option);
        }

        /// <summary>
        /// Writes the XmlContent of this Managed Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object emits nothing at all, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All; for Dirty or any other option the element
            // carries only its children. A null field is written by XmlWriter as an empty
            // attribute value.
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ctrctUpd", ctrctUpd); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("descr", descr); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("epgDn", epgDn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("monPolDn", monPolDn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ownerKey", ownerKey); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ownerTag", ownerTag); }
            // When rn is unset but dn is known, the written rn is the last dn segment; for
            // "uni/tn-a/epgCont-[x]" that gives "epgCont-[x]".
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("status", status); }
            // Children are written after all attributes, because attributes must come before any
            // child content inside the open element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read this before moving through attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                    break;
                    case "ctrctUpd":
                        this.ctrctUpd = r.Value;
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
                    case "rn":
                        // An empty rn attribute is replaced by the last dn segment, but only when
                        // dn was read earlier; if rn comes before dn in the element, rn stays
                        // empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                    case "status":
                        this.status = r.Value;
                    break;
                    default:
                        // Unknown attributes are kept under a name with the first letter
                        // upper-cased, so "fooBar" becomes "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                } catch (Exception e) {
                    // A failing assignment falls back to storing the attribute as an extra
                    // property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                // The first end tag reached at this level closes this element. Each child's
                // LoadFromXml consumes its own subtree, so nested end tags are never seen here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child object is added before it is loaded, so if loading throws, a partly
                // filled child remains in the list.
                child.Add(ClassFactory.CreateObject(r.Name));
                child[child.Count - 1].LoadFromXml(r, Acihandle);
            }
        }
    #endregion

        #region MO Functions
        /// <summary>
        /// Makes a relative name for the object
        /// </summary>
        /// <returns></returns>
        public override string MakeRn() {
            // The rn is built from epgDn, the naming property. A null epgDn gives "epgCont-[]".
            return(string.Format("epgCont-[{0}]", epgDn));
        }

        /// <summary>
        /// Used for building relative paths for other objects
        /// </summary>
        /// <returns></returns>
        public string MakePDn() {
            return(string.Format("None"));
        }
#endregion

        #region Meta Information
        /// <summary>
        /// Only the "admin" privilege may access this class, matching the privilege list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"} ;

        /// <summary>
        /// The allowed values "ctrct", "epg" and "not_defined" are the only accepted inputs besides
        /// the default.
        /// </summary>
        public static readonly AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta("CtrctUpd", "ctrctUpd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                   new string[] {"ctrct", "defaultValue", "epg", "not_defined"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                   new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// EpgDn is the only Naming attribute, and the rn pattern "epgCont-{[EpgDn]}" in Meta
        /// depends on it.
        /// </summary>
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                   new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// ModTs must match this timestamp pattern or be one of the listed constants, such as
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                   new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                   new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                   new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This allows up to three comma-separated entries from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                   new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly marks the class as readable only; the listed child classes are the ones this
        /// object may contain.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzCtrctEPgCont", "vzCtrctEPgCont", "epgCont-{[EpgDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VzFromEPg", "VzRtAeToCtrct", "VzRtAnyToCtrct", "VzRtProvDef", "VzRtToCtrct", "VzRtToRemoteCtrct", "VzRtToRemoteCtrctEPgCont"}, new string[] {"admin"},
            new[] {CtrctUpdMeta, DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
        #endregion
    }
}
