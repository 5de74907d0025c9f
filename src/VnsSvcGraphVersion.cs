namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;
    
    /// <summary>
    /// Client-side copy of one service-graph version object. Fields mirror the XML attributes one
    /// to one; only Descr, Name, OwnerKey and OwnerTag have setters, so they are the only values
    /// the caller can change and mark dirty.
    /// </summary>
    public class VnsSvcGraphVersion : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        private string version;
        
        /// <summary>
        /// There is a total of 9 properties in this managed object. Dirty Mask is essentially a long array of bool, which each of its bit
        /// represents if this managed object property has been changed or not since last update from the Application Policy Infrastructure Controller. This is how 
        /// SDK knows which property (and its corresponding REST framework property) to be marked changed when it generates REST API commands. Note: Dirty Mask is 
        /// exposed to developer API so that developers have a choice to change properties in the same managed object at different time, but send them to Application Policy Infrastructure Controller 
        /// at the same time. 
        /// 
        /// Please refer to the Developer's Guide for REST API on the Calranex Application Centric Infrastructure Management Information Model reference
        /// for the list of Managed Object (MO)'s naming property(s). This computer-generated list is for infomation only, it is incomplete, and sometimes could be wrong due to changes in the framework. 
        /// Please do NOT use it for any serious software development.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        
        /// <summary>
        /// Bit values 16, 32, 64 and 128 sit above bits 1, 2, 4 and 8, which WriteXml reads for dn,
        /// rn, status and extra properties. A new property must take an unused bit, starting at
        /// 256.
        /// </summary>
        private const uint FLD_MASK0_NAME = 32u;
        
        private const uint FLD_MASK0_OWNERKEY = 64u;
        
        private const uint FLD_MASK0_OWNERTAG = 128u;
        
        /// <summary>
        /// 255 sets all eight bits: 1+2+4+8 for dn, rn, status and extra properties, plus
        /// 16+32+64+128 for the four editable fields. If a bit is added, this mask must grow with
        /// it or MarkDirty will miss the new property.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        /// <summary>
        /// Same three values as the Rn Prefix list in Meta below. Changing one list without the
        /// other makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1", 
                "admin", 
                "nw-svc-policy"};
        
        /// <summary>
        /// The user supplied description.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn metadata carry a 0 to 256 length range instead of a pattern. They are
        /// read-only, so no setter checks them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The origin of the configuration.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", 
                    "implicit", 
                    "local", 
                    "policy", 
                    "replica", 
                    "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp when the object was created.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", 
                    "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// name for graph. This will also be used to render the unknown service function to the standard depending on the used connector type.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Key for object in runtime.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Tag for object in runtime.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is not stored in a field of this class. WriteXml and LoadFromXml can fill it from the
        /// last segment of dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The state of the configuration
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Tenant unique service graph permit policy ID. The System will update this to aciColor&lt;&gt;
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// version for the graph. For future use. Set to 1.
        /// </summary>
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information of VnsSvcGraphVersion class
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsSvcGraphVersion", // Class Name 
                "vnsSvcGraphVersion", // Mo Tag 
                "svcGraph", // Naming
                _VersionMeta.Version102j, // Version
                AciMoMeta.AccessType.InputOutput, // Access
                new string[] { "FaultDelegate"}, // Parent
                new string[] {"access-connectivity-l1", "admin", "nw-svc-policy"}, // Rn Prefix
                new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, VersionMeta});
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public VnsSvcGraphVersion() {
        }
        
        /// <summary>
        /// Constructor with a parent MO.
        /// </summary>
        /// <param name="pMo">
        /// Parent MO object
        /// </param> 
        public VnsSvcGraphVersion(ManagedObject pMo) {
            // The parent link is set before the parent adds the child, so the parent sees a child
            // that already points back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set all property's dirty mask to true.
        /// </summary> 
        public override void MarkDirty() {
            // Sets every bit, so the next Dirty write sends dn, rn, status, extra properties and
            // all four editable fields, changed or not.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Define ChildAction property accessor.
        /// </summary>
        /// <value>
        /// None
        /// </value>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Getter for property Descr of class VnsSvcGraphVersion. 
        ///   <p> The user supplied description.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Descr. Call HasProperty("Descr") first to check if managed object has the property before use.
        /// </returns>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
            get {
                return this.descr;
            }
            set {
                // The value is checked against the RegularExpression attribute above before
                // anything is stored. If it fails, the setter throws, and both the field and the
                // dirty bit stay unchanged. A null value passes, because that attribute does not
                // test null.
                Validator.ValidateProperty(value,
                                    new ValidationContext(this, null, null)
                                        {MemberName = "Descr"});
                    // The bit is set even when the new value equals the old one, so any assignment
                    // counts as a change.
                    dirtyMask0 |= (uint)FLD_MASK0_DESCR;
                this.descr = value;
            }

        }
        /// <summary>
        /// Getter for property LcOwn of class VnsSvcGraphVersion. 
        ///   <p> The origin of the configuration.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property LcOwn. Call HasProperty("LcOwn") first to check if managed object has the property before use.
        /// </returns>
        public string LcOwn { 
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Getter for property ModTs of class VnsSvcGraphVersion. 
        ///   <p> The timestamp when the object was created.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property ModTs. Call HasProperty("ModTs") first to check if managed object has the property before use.
        /// </returns>
        public string ModTs { 
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Getter for property Name of class VnsSvcGraphVersion. 
        ///   <p> name for graph. This will also be used to render the unknown service function to the standard depending on the used connector type.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Name. Call HasProperty("Name") first to check if managed object has the property before use.
        /// </returns>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name { 
            get {
                return this.name;
            }
            set {
                // Name allows 0 to 64 characters from letters, digits and - . : _ ; an empty
                // string is accepted.
                Validator.ValidateProperty(value,
                                    new ValidationContext(this, null, null)
                                        {MemberName = "Name"});
                    dirtyMask0 |= (uint)FLD_MASK0_NAME;
                this.name = value;
            }

        }
        /// <summary>
        /// Getter for property OwnerKey of class VnsSvcGraphVersion. 
        ///   <p> Key for object in runtime.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property OwnerKey. Call HasProperty("OwnerKey") first to check if managed object has the property before use.
        /// </returns>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { 
            get {
                return this.ownerKey;
            }
            set {
                // OwnerKey allows up to 128 characters, while OwnerTag below allows only 64 from
                // the same character set.
                Validator.ValidateProperty(value,
                                    new ValidationContext(this, null, null)
                                        {MemberName = "OwnerKey"});
                    dirtyMask0 |= (uint)FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }

        }
        /// <summary>
        /// Getter for property OwnerTag of class VnsSvcGraphVersion. 
        ///   <p> Tag for object in runtime.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property OwnerTag. Call HasProperty("OwnerTag") first to check if managed object has the property before use.
        /// </returns>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { 
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value,
                                    new ValidationContext(this, null, null)
                                        {MemberName = "OwnerTag"});
                    dirtyMask0 |= (uint)FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }

        }
        /// <summary>
        /// Getter for property Uid of class VnsSvcGraphVersion. 
        ///   <p> Tenant unique service graph permit policy ID. The System will update this to aciColor&lt;&gt;</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Uid. Call HasProperty("Uid") first to check if managed object has the property before use.
        /// </returns>
        public ushort Uid { 
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Getter for property Version of class VnsSvcGraphVersion. 
        ///   <p> version for the graph. For future use. Set to 1.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Version. Call HasProperty("Version") first to check if managed object has the property before use.
        /// </returns>
        public string Version { 
            get {
                return this.version;
            }
        }

        /// <summary>
        /// Add a child managed object to the current MO
        /// </summary>
        /// <param name="mo">
        /// Child MO 
        /// </param> 
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the object's own tag as the element name. The overload below takes a different name
        /// for callers that need one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsSvcGraphVersion", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) { 
                // In Dirty mode an unchanged object writes nothing at all, not even an empty
                // element, and its children are skipped as well.
                if ((option == WriteXmlOption.Dirty) && (!IsDirty())) 
                    return;
            w.WriteStartElement(localName);
            // Read-only values such as childAction, lcOwn, modTs, uid and version are written only
            // in All mode. They never go out in a Dirty update.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
                // dn, rn and status use bits 1, 2 and 4. The editable setters here never set them;
                // only MarkDirty does, or whatever else changes dirtyMask0.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", this.ownerKey);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", this.ownerTag);
                // If rn is empty, it falls back to the text after the last slash in dn. For
                // example, dn "uni/infra/svcGraph" gives rn "svcGraph". A dn without a slash is
                // written whole.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            if (option == WriteXmlOption.All) w.WriteAttributeString("version", this.version);
                // Extra properties are written only when bit 8 is set or the mode is not Dirty.
                // Their keys are stored with an upper-case first letter and written back with a
                // lower-case one.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                    foreach (string key in this.xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                    }
                }
            // Children are written inside this element, after all attributes, because attributes
            // cannot follow child content in XML.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto the attributes. After MoveToNextAttribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Values are put straight into the fields, with no validation and without touching
            // dirtyMask0, so an object just loaded is not dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // The dn fallback works here only if the dn attribute came before rn in
                        // the input. Otherwise dn is still unset and the empty rn is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    	case "status":
                        this.status = r.Value;
                        break;
                    	case "uid":
                        // A uid that is not a valid 0 to 65535 number throws. The catch below then
                        // keeps the raw text as an extra property, and uid stays unchanged.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    	case "version":
                        this.version = r.Value;
                        break;
                    	default:
                        // Unknown attributes go into xtraProperty.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e){
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no children and no end tag to read, so reading on would consume
            // the parent's following nodes.
            if (!isEmptyElement) {
                // Reads until this element's end tag. Text and comments are skipped. Each child
                // element is built from its tag name and loads itself, consuming its own subtree.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    AciBase child1;
                    child1 =  ClassFactory.CreateObject(r.Name);
                    child.Add(child1);
                    child1.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// The name is fixed at "svcGraph", so a parent can hold only one such object under this
        /// name.
        /// </summary>
        public override string MakeRn() {
            string rn = String.Format("svcGraph");
            return rn;
        }
        
        /// <summary>
        /// A fixed parent path, independent of any field.
        /// </summary>
        public string MakePDn() {
            string rn = String.Format("uni/infra");
            return rn;
        }


    }

}
