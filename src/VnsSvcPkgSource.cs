namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;
    
    /// <summary>
    /// Contains Device package source information on URL and authentication credentials.
    /// </summary>
    public class VnsSvcPkgSource : ManagedObject {
        /// <summary>
        /// Fields mirror the XML attributes. This class has no setters, so values arrive only
        /// through LoadFromXml.
        /// </summary>
        private string authPass;
        private string childAction;
        private string descr;
        private string downloadStatus;
        private string lcOwn;
        private string loadCatalogIfExistsAndNewer;
        private string modTs;
        private string monPolDn;
        private string name;
        private string password;
        private uint pollingInterval;
        private string proto;
        private string url;
        private string user;
        private string webtoken;

        /// <summary>
        /// There is a total of 15 properties in this managed object. Dirty Mask is essentially a long array of bool, which each of its bit
        /// represents if this managed object property has been changed or not since last update from the Application Policy Infrastructure Controller. This is how 
        /// SDK knows which property (and its corresponding REST framework property) to be marked changed when it generates REST API commands. Note: Dirty Mask is 
        /// exposed to developer API so that developers have a choice to change properties in the same managed object at different time, but send them to Application Policy Infrastructure Controller 
        /// at the same time. 
        /// 
        /// Please refer to the Developer's Guide for REST API on the Calranex Application Centric Infrastructure Management Information Model reference
        /// for the list of Managed Object (MO)'s naming property(s). This computer-generated list is for infomation only, it is incomplete, and sometimes could be wrong due to changes in the framework. 
        /// Please do NOT use it for any serious software development.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Only "admin" is listed, matching the Rn Prefix in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// Shared secret on the device for authenticating the Calranex APIC identity.
        /// </summary>
        public static readonly AciPropertyMeta AuthPassMeta = new AciPropertyMeta("AuthPass", "authPass", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", 
            "key", 
            "password"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The user supplied description.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Download Status of the source
        /// </summary>
        public static readonly AciPropertyMeta DownloadStatusMeta = new AciPropertyMeta("DownloadStatus", "downloadStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", 
            "download-failed", 
            "downloaded", 
            "downloading", 
            "not-queued", 
            "queued"}, new string[] {"0-4294967295"});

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
        /// Load catalog if it exists and is newer than the loaded one
        /// </summary>
        public static readonly AciPropertyMeta LoadCatalogIfExistsAndNewerMeta = new AciPropertyMeta("LoadCatalogIfExistsAndNewer", "loadCatalogIfExistsAndNewer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", 
            "false", 
            "no", 
            "true", 
            "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp when the object was created.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", 
            "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Monitoring policy attached to this observable object
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name of package source URL entry.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// http password for authentication.
        /// </summary>
        public static readonly AciPropertyMeta PasswordMeta = new AciPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Polling interval of package from cloud
        /// </summary>
        public static readonly AciPropertyMeta PollingIntervalMeta = new AciPropertyMeta("PollingInterval", "pollingInterval", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the download protocol used by the source provider.
        /// </summary>
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", 
            "http", 
            "local", 
            "scp", 
            "usbkey"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The state of the configuration
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// URL for downloading source of packages.
        /// </summary>
        public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// username for http authentication.
        /// </summary>
        public static readonly AciPropertyMeta UserMeta = new AciPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z][a-zA-Z0-9_.-]{1,31}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Create only property that is used while creating files to dirs with special characters in the path.
        /// </summary>
        public static readonly AciPropertyMeta WebtokenMeta = new AciPropertyMeta("Webtoken", "webtoken", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information of VnsSvcPkgSource class
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsSvcPkgSource", // Class Name 
                "vnsSvcPkgSource", // Mo Tag 
                "svc-{name}", // Naming
                _VersionMeta.Version102j, // Version
                AciMoMeta.AccessType.OutputOnly, // Access
                new string[] { "FaultCounts", "FaultInst", "FirmwareDownload", "HealthInst"}, // Parent
                new string[] {"admin"}, // Rn Prefix
                new AciPropertyMeta[] {AuthPassMeta, DescrMeta, DnMeta, DownloadStatusMeta, LcOwnMeta, LoadCatalogIfExistsAndNewerMeta, ModTsMeta, MonPolDnMeta, NameMeta, PasswordMeta, PollingIntervalMeta, ProtoMeta, RnMeta, StatusMeta, UrlMeta, UserMeta, WebtokenMeta});
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public VnsSvcPkgSource() {
        }
        
        /// <summary>
        /// Constructor with a parent MO.
        /// </summary>
        /// <param name="pMo">
        /// Parent MO object
        /// </param> 
        public VnsSvcPkgSource(ManagedObject pMo) {
            // Adds this object to the parent's children right after setting the back link.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Contains Device package source information on URL and authentication credentials.
        /// Set all property's dirty mask to true.
        /// </summary> 
        public override void MarkDirty() {
            // 15 sets bits 1, 2, 4 and 8. In this class WriteXml does not read dirtyMask0, so the
            // mask only affects IsDirty and the Dirty early return.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter for property AuthPass of class VnsSvcPkgSource. 
        ///   <p> Shared secret on the device for authenticating the Calranex APIC identity.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property AuthPass. Call HasProperty("AuthPass") first to check if managed object has the property before use.
        /// </returns>
        public string AuthPass { 
            // AuthPass, Password and Webtoken are returned as loaded. WriteXml in All mode writes
            // them out as plain attributes.
            get {
                return this.authPass;
            }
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
        /// Getter for property Descr of class VnsSvcPkgSource. 
        ///   <p> The user supplied description.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Descr. Call HasProperty("Descr") first to check if managed object has the property before use.
        /// </returns>
        public string Descr { 
            get {
                return this.descr;
            }
        }
        /// <summary>
        /// Getter for property DownloadStatus of class VnsSvcPkgSource. 
        ///   <p> Download Status of the source</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property DownloadStatus. Call HasProperty("DownloadStatus") first to check if managed object has the property before use.
        /// </returns>
        public string DownloadStatus { 
            get {
                return this.downloadStatus;
            }
        }
        /// <summary>
        /// Getter for property LcOwn of class VnsSvcPkgSource. 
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
        /// Getter for property LoadCatalogIfExistsAndNewer of class VnsSvcPkgSource. 
        ///   <p> Load catalog if it exists and is newer than the loaded one</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property LoadCatalogIfExistsAndNewer. Call HasProperty("LoadCatalogIfExistsAndNewer") first to check if managed object has the property before use.
        /// </returns>
        public string LoadCatalogIfExistsAndNewer { 
            get {
                return this.loadCatalogIfExistsAndNewer;
            }
        }
        /// <summary>
        /// Getter for property ModTs of class VnsSvcPkgSource. 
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
        /// Getter for property MonPolDn of class VnsSvcPkgSource. 
        ///   <p> Monitoring policy attached to this observable object</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property MonPolDn. Call HasProperty("MonPolDn") first to check if managed object has the property before use.
        /// </returns>
        public string MonPolDn { 
            get {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// Getter for property Name of class VnsSvcPkgSource. 
        ///   <p> Name of package source URL entry.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Name. Call HasProperty("Name") first to check if managed object has the property before use.
        /// </returns>
        public string Name { 
            get {
                return this.name;
            }
        }
        /// <summary>
        /// Getter for property Password of class VnsSvcPkgSource. 
        ///   <p> http password for authentication.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Password. Call HasProperty("Password") first to check if managed object has the property before use.
        /// </returns>
        public string Password { 
            get {
                return this.password;
            }
        }
        /// <summary>
        /// Getter for property PollingInterval of class VnsSvcPkgSource. 
        ///   <p> Polling interval of package from cloud</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property PollingInterval. Call HasProperty("PollingInterval") first to check if managed object has the property before use.
        /// </returns>
        public uint PollingInterval { 
            get {
                return this.pollingInterval;
            }
        }
        /// <summary>
        /// Getter for property Proto of class VnsSvcPkgSource. 
        ///   <p> Describes the download protocol used by the source provider.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Proto. Call HasProperty("Proto") first to check if managed object has the property before use.
        /// </returns>
        public string Proto { 
            get {
                return this.proto;
            }
        }
        /// <summary>
        /// Getter for property Url of class VnsSvcPkgSource. 
        ///   <p> URL for downloading source of packages.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Url. Call HasProperty("Url") first to check if managed object has the property before use.
        /// </returns>
        public string Url { 
            get {
                return this.url;
            }
        }
        /// <summary>
        /// Getter for property User of class VnsSvcPkgSource. 
        ///   <p> username for http authentication.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property User. Call HasProperty("User") first to check if managed object has the property before use.
        /// </returns>
        public string User { 
            get {
                return this.user;
            }
        }
        /// <summary>
        /// Getter for property Webtoken of class VnsSvcPkgSource. 
        ///   <p> Create only property that is used while creating files to dirs with special characters in the path.</p>
        /// </summary>
        /// <returns> 
        /// The value associated with the property Webtoken. Call HasProperty("Webtoken") first to check if managed object has the property before use.
        /// </returns>
        public string Webtoken { 
            get {
                return this.webtoken;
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

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsSvcPkgSource", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) { 
                // If nothing is dirty, a Dirty write returns with no output.
                if ((option == WriteXmlOption.Dirty) && (!IsDirty())) 
                    return;
            // Every attribute is guarded only by All mode. Any other mode writes a bare element
            // holding just its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("authPass", this.authPass);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("downloadStatus", this.downloadStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadCatalogIfExistsAndNewer", this.loadCatalogIfExistsAndNewer);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("password", this.password);
            // pollingInterval is a value type and is always written in All mode, as "0" when it
            // was never loaded.
            if (option == WriteXmlOption.All) w.WriteAttributeString("pollingInterval", System.Xml.XmlConvert.ToString(this.pollingInterval));
            if (option == WriteXmlOption.All) w.WriteAttributeString("proto", this.proto);
            // An empty rn is taken from dn's last segment. For dn "a/svc-x", rn becomes "svc-x".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("url", this.url);
            if (option == WriteXmlOption.All) w.WriteAttributeString("user", this.user);
            if (option == WriteXmlOption.All) w.WriteAttributeString("webtoken", this.webtoken);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before attribute navigation, because afterwards it no longer
            // reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Each known attribute is put straight into its field. Unknown ones, and values that
            // fail to parse, go to xtraProperty under a name with an upper-case first letter.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    	case "authPass":
                        this.authPass = r.Value;
                        break;
                    	case "childAction":
                        this.childAction = r.Value;
                        break;
                    	case "descr":
                        this.descr = r.Value;
                        break;
                    	case "dn":
                        this.dn = r.Value;
                        break;
                    	case "downloadStatus":
                        this.downloadStatus = r.Value;
                        break;
                    	case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    	case "loadCatalogIfExistsAndNewer":
                        this.loadCatalogIfExistsAndNewer = r.Value;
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
                    	case "password":
                        this.password = r.Value;
                        break;
                    	case "pollingInterval":
                        // Non-numeric input, or a value outside 0 to 4294967295, makes this throw,
                        // so the raw text is stored as an extra property instead.
                        this.pollingInterval = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    	case "proto":
                        this.proto = r.Value;
                        break;
                    	case "rn":
                        // The dn fallback only works if dn appeared earlier in the attribute
                        // order.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    	case "status":
                        this.status = r.Value;
                        break;
                    	case "url":
                        this.url = r.Value;
                        break;
                    	case "user":
                        this.user = r.Value;
                        break;
                    	case "webtoken":
                        this.webtoken = r.Value;
                        break;
                    	default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e){
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element is skipped here, so reading does not run into the parent's
            // nodes.
            if (!isEmptyElement) {
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    AciBase child1;
                    // The child's type comes from its XML tag name. LoadFromXml reads through that
                    // child's end tag, so this loop resumes at its next sibling.
                    child1 =  ClassFactory.CreateObject(r.Name);
                    child.Add(child1);
                    child1.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // The name becomes part of the rn. For name "pkg1", rn is "svc-pkg1". If name is null,
            // the result is "svc-".
            string rn = String.Format("svc-{0}", this.name);
            return rn;
        }
        
        public string MakePDn() {
            // Returns the literal text "None", not a null reference.
            string rn = String.Format("None");
            return rn;
        }


    }

}
