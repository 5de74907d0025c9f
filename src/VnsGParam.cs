namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;


    /// <summary>
    /// gatewayParameter. 
    /// A mapping from an externally exposed variable name to an internal media-node property variable or literal and a medi-node that gets this mapping.
    /// </summary>
    public class VnsGParam : ManagedObject 
    {
        private string  cardinality;
        private string  childAction;
        private string  configIssues;
        private string  configSt;
        private uint  faultCode;
        private string  faultMessage;
        private string  faultSeverity;
        private string  key;
        private string  lcOwn;
        private string  locked;
        private string  mandImp;
        private string  mandatory;
        private string  metaItemDn;
        private string  modTs;
        private string  monPolDn;
        private string  name;
        private string  srcDn;
        private string  validation;
        private string  value;

        public VnsGParam() { }

        /// <summary>
        /// Links in both directions: this object records pMo as its parent and pMo lists this as a
        /// child. A null pMo throws on the second call.
        /// </summary>
        public VnsGParam(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Four low bits set, 15 is binary 1111; MarkDirty sets exactly these bits in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Marking all properties as dirty so that the user can update all the properties in case of need.
        /// Makes sure that properties that are modified will not get lost.
        /// </summary>
        public override void MarkDirty()
        {
            // can be applicable if properties could be modified.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Cardinality (read,write) property. 
        /// For missing param, indicates cardinality of this parameter.
        /// </summary>
        public string Cardinality
        {
            get
            {
                return this.cardinality;
            }
        }


        /// <summary>
        /// Not public; it is written out as the "childAction" attribute in All mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }


        /// <summary>
        /// ConfigIssues (read-only) property. 
        /// Specifies the various errors occurred while pushing the configuration to the device.
        /// </summary>
        public string ConfigIssues
        {
            get
            {
                return this.configIssues;
            }
        }


        /// <summary>
        /// ConfigSt (read-only) property. 
        /// Configuration processing state.
        /// </summary>
        public string ConfigSt
        {
            get
            {
                return this.configSt;
            }
        }


        /// <summary>
        /// FaultCode (read-only) property. 
        /// Fault code
        /// </summary>
        public uint FaultCode
        {
            get
            {
                return this.faultCode;
            }
        }


        /// <summary>
        /// FaultMessage (read-only) property. 
        /// Description of the fault condition.
        /// </summary>
        public string FaultMessage
        {
            get
            {
                return this.faultMessage;
            }
        }


        /// <summary>
        /// FaultSeverity (read-only) property. 
        /// If the fault condition is raised, indicates the severity level. 
        /// (cleared(0), info(1), warning(2), minor(3), major(4), critical(5) )
        /// </summary>
        public string FaultSeverity
        {
            get
            {
                return this.faultSeverity;
            }
        }


        /// <summary>
        /// Key (read,write) property. 
        /// For missing/optional param, indicates a unique identifier for this param that can be correlated with data from other meta sources, such as Foot file,plugin protocol.
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }
        }


        /// <summary>
        /// LcOwn (read-only) property. 
        /// Specifies where this managed object  originated. Values  are (local{0} | policy{1} | replica{2} | implicit{3} | resolveOnBehalf{4} |  user{5}.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }


        /// <summary>
        /// Locked (read,write) property. 
        /// Implicit config is write protected..user will be unable to delete this specific object. Locked parameter will also prevent any modification to the parameter.
        /// </summary>
        public string Locked
        {
            get
            {
                return this.locked;
            }
        }


        /// <summary>
        /// MandImp (read-only) property. 
        /// This is an internal field.
        /// </summary>
        public string MandImp
        {
            get
            {
                return this.mandImp;
            }
        }


        /// <summary>
        /// Mandatory (read,write) property. 
        /// indicates whether this is a mandatory parameter or an optional one.
        /// </summary>
        public string Mandatory
        {
            get
            {
                return this.mandatory;
            }
        }


        /// <summary>
        /// MetaItemDn (read-only) property. 
        /// Belong to a meta foot file, indicates dn of a parameter item in this foot file, that this gateway-parameter's key maps to.
        /// </summary>
        public string MetaItemDn
        {
            get
            {
                return this.metaItemDn;
            }
        }


        /// <summary>
        /// ModTs (read-only) property. 
        /// Specifies when the managed object was last modified
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        /// MonPolDn (read-only) property. 
        /// The monitoring policy attached to this observable object.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }


        /// <summary>
        /// Name (read-write/create-only/naming) property. 
        /// Identity facet for this parameter, is identical to [gateway.param.name]
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }


        /// <summary>
        /// SrcDn (read-only) property. 
        /// An immutable reference (relative DN) to the DN of source entity where the config param originated.
        /// </summary>
        public string SrcDn
        {
            get
            {
                return this.srcDn;
            }
        }


        /// <summary>
        /// Validation (read,write) property. 
        /// For missing params, indicates an object path to verify this parameter's value against. For optional parameters, indicates constraints, such as bunch of pre-defined values to be supported.
        /// </summary>
        public string Validation
        {
            get
            {
                return this.validation;
            }
        }


        /// <summary>
        /// Value (read,write) property. 
        /// Indicates a value of this parameter. For optional parameters and for missing parameters (both non-mandatory and optional) the user might want to set a default value. 
        /// If not set, the system will auto-generate a value for mandatory missing parameters (e..g for synchoronization protocols like IPsec or SSL).
        /// </summary>
        public string Value
        {
            get
            {
                return this.value;
            }
        }

        /// <summary>
        /// Add a child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // No check on the type of mo, so any managed object can be added here and is then
            // written by childWriteXml.
            this.child.Add(mo);
        }

        
        /// <summary>
        /// Serializes this object to a xml writer object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsGParam", option);
        }



        /// <summary>
        /// Serializes this object to a xml writer object.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode, so in Dirty mode the element is written
            // bare except for what childWriteXml adds.
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("cardinality", this.cardinality);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("childAction", ChildAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("configSt", this.configSt);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("faultCode", XmlConvert.ToString(this.faultCode));
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("faultMessage", this.faultMessage);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("faultSeverity", this.faultSeverity);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("key", this.key);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("locked", this.locked);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("mandImp", this.mandImp);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("mandatory", this.mandatory);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("metaItemDn", this.metaItemDn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("srcDn", this.srcDn);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("validation", this.validation);
            }
            if (option == WriteXmlOption.All)
            {
                // Serializes the value of the property to xml stream writer.
                w.WriteAttributeString("value", this.value);
            }
            // Children go after all attributes, because XmlWriter cannot add attributes once child
            // content has been started.
            childWriteXml(w, option);
            w.WriteEndElement();    // vnsGParam (Atomic Naming Rule)
        }

        /// <summary>
        /// Deserializes xml to this object by itertaing the xmlreader object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute leaves the reader on
            // an attribute node where IsEmptyElement no longer describes the element; a
            // self-closing element has no children and no end tag, so the method returns after
            // attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);           
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "cardinality":
                            this.cardinality = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "configSt":
                            this.configSt = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "faultCode":
                            this.faultCode = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "faultMessage":
                            this.faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            this.faultSeverity = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "locked":
                            this.locked = r.Value;
                            break;
                        case "mandImp":
                            this.mandImp = r.Value;
                            break;
                        case "mandatory":
                            this.mandatory = r.Value;
                            break;
                        case "metaItemDn":
                            this.metaItemDn = r.Value;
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
                        case "rn":
                            // An empty rn is filled from the dn by dropping everything up to the
                            // last slash, so "uni/x/gParam-a" gives "gParam-a". This only works
                            // when the dn attribute came earlier in the element than rn, since dn
                            // is read in the same loop.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "srcDn":
                            this.srcDn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "validation":
                            this.validation = r.Value;
                            break;
                        case "value":
                            this.value = r.Value;
                            break;
                        default:
                            // Attributes without a field are kept under the name with its first
                            // letter upper-cased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper( r.Name ), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose value fails to convert, such as a faultCode that is not
                    // an unsigned 32-bit number, is kept as an extra property instead of aborting
                    // the load.
                    xtraProperty[Utils.FirstCharUpper( r.Name )] = r.Value;
                }
            }
           
            if (isEmpty) return;
            
            // Each child element is created by its element name through ClassFactory and then
            // loads itself, which consumes that child's whole subtree; the first end element met
            // at this level is this object's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The same handle is passed down so children are bound to the same session as this
                // object.
                ch.LoadFromXml(r, Acihandle);                
            }
        }

        public override string MakeRn()
        {
            // The relative name is "gParam-" followed by the name, so name "port" gives
            // "gParam-port"; a null name gives "gParam-". It matches the "gParam-{name}" pattern
            // in Meta.
            return string.Format("gParam-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the literal text "None" for every instance, not a dn built from the parent.
            return string.Format("None");
        }
#region Acimeta

        /// <summary>
        /// Cardinality accepts only these listed values; the last array is the numeric range shared
        /// by every property here.
        /// </summary>
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1","defaultValue","n","unspecified",}, new string[] {"0-4294967295"});
        /// <summary>
        /// A comma-joined list of up to 66 issue codes from the same set, and the empty string also
        /// matches since the last item is optional.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied","applying","defaultValue","failed-to-apply","none",}, new string[] {"0-4294967295"});
        /// <summary>
        /// The two numbers after the access type give a length range, here 0 to 256 characters;
        /// Key, Value, Validation and FaultMessage use 0 to 512.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x200, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared","critical","defaultValue","info","major","minor","warning",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 0x200, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MandImpMeta = new AciPropertyMeta("MandImp", "mandImp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","notset","true",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamps look like "2014-05-01T10:20:30.123+05:00", with optional milliseconds and
        /// offset; "never" is also allowed as a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the naming property: 1 to 64 characters of letters, digits, hyphen, dot, colon
        /// or underscore, which keeps the relative name from MakeRn free of slashes.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is a comma-joined list of up to three of created, modified and deleted, and may
        /// be empty.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ValidationMeta = new AciPropertyMeta("Validation", "validation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 0x200, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 0x200, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Output-only class whose relative name follows "gParam-{name}". The first list names the
        /// allowed child classes, the second the privileges, which AccessPrivilege repeats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsGParam", "vnsGParam", "gParam-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultDelegate","FaultInst","HealthInst","VnsRsCfgToConn","VnsRsCfgToVConn",}, new string[] {"admin","nw-svc-device","nw-svc-policy",},new AciPropertyMeta[]{CardinalityMeta,ConfigIssuesMeta,ConfigStMeta,DnMeta,FaultCodeMeta,FaultMessageMeta,FaultSeverityMeta,KeyMeta,LcOwnMeta,LockedMeta,MandImpMeta,MandatoryMeta,MetaItemDnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,SrcDnMeta,StatusMeta,ValidationMeta,ValueMeta});
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy"};
        #endregion
    }
}
