namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System;
    /// <summary>
    /// A target relation to the vnsScriptHandlerState.The configured script handler's state. For example, {OK, NotOK}.
    /// </summary>
    public class AaaRtScriptHandlerStateToDomainRef : ManagedObject {
        /// <summary>
        /// Child action as read from the controller; no setter exists, so it only ever comes from
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Ownership
        /// </summary>
        private string lcOwn;
        
        /// <summary>
        /// A timestamp that identifies when the object was last modified
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Target Class
        /// </summary>
        private string tCl;
        
        /// <summary>
        /// Target Distinguished Name
        /// </summary>
        private string tDn;
        
        /// <summary>
        /// Four low bits set; MarkDirty copies this mask whole, so IsDirty reports true after it
        /// even though no field here has a setter.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Constructor
        /// </summary>
        public AaaRtScriptHandlerStateToDomainRef() {
        }
        
        /// <summary>
        /// Constructor that indicates the Parent Managed Object
        /// </summary>
        public AaaRtScriptHandlerStateToDomainRef(ManagedObject pMo) {
            // The parent link is set before registration so the parent already sees a wired child
            // when AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Constructor that indicates the Parent Managed Object and Target Distinguished Name
        /// </summary>
        public AaaRtScriptHandlerStateToDomainRef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming value that MakeRn puts in the brackets; assigning it after
            // registration means the parent gets the object while tDn is still unset.
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Marks the properties as dirty
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the mask rather than OR-ing into it, so any earlier bits above the low
            // four are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Gets the child action
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Gets the lcOwn
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// Gets the modification timestamp
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Gets the target class
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// Gets the target Distinguished Name
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Adds child object
        /// </summary>
        /// <param name="mo">Managed Object</param>
        public void AddChild(ManagedObject mo) {
            // Appends without checks; a null or repeated object is stored as given and written
            // again by childWriteXml.
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Writes all attributes in XML format
        /// </summary>
        /// <param name="w">XML object that serves as a wrapper</param>
        /// <param name="option">Determines whether to write all or dirty attributes only</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtScriptHandlerStateToDomainRef", option);
        }
        
        /// <summary>
        /// Writes all attributes in XML format
        /// </summary>
        /// <param name="w">XML object that serves as a wrapper</param>
        /// <param name="localName">Name of the tag</param>
        /// <param name="option">Determines whether to write all or dirty attributes only</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            #pragma warning disable 219
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object in Dirty mode writes only a bare
            // element plus its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
            #pragma warning restore 219
        }
        
        /// <summary>
        /// Loads all properties from XML object
        /// </summary>
        /// <param name="r">XML object</param>
        /// <param name="Acihandle">ACI handle</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            #pragma warning disable 219
            // Attributes are read in document order, so the rn fallback only sees dn if dn came
            // earlier in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "rn":
                            // An empty rn is rebuilt from the last dn segment when dn is already
                            // loaded, as WriteXml does.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under a capitalised name, so
                            // attributes added by the controller are kept.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings that follow.
            if (isEmpty) return;
            while (r.Read()) {
                // This end tag is this element's own, because each nested child reads up to its
                // own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the child type, and the child goes into the list before
                // it loads its own subtree.
                AciBase o = ClassFactory.CreateObject(r.Name);
                this.child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
            #pragma warning restore 219
        }
        
        /// <summary>
        /// Creates RN string
        /// </summary>
        /// <returns>RN string</returns>
        public override string MakeRn() {
            // tDn is placed as is inside square brackets, with no escaping; a null tDn gives
            // "rtvnsScriptHandlerStateToDomainRef-[]".
            return string.Format(@"rtvnsScriptHandlerStateToDomainRef-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Creates parent DN string
        /// </summary>
        /// <returns>parent DN string</returns>
        public string MakePDn() {
            // Returns the literal text "None" as the parent DN.
            return string.Format(@"None");
        }

        /// <summary>
        /// Gets the access privilege
        /// </summary>
        public static string[] AccessPrivilege = new string[]{@"admin"};

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsScriptHandlerState"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class property meta will provide all the property meta data
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// A collection of all the property meta objects.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtScriptHandlerStateToDomainRef", "aaaRtScriptHandlerStateToDomainRef", "rtvnsScriptHandlerStateToDomainRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
