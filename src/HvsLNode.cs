/*
 * Represents one node object read from XML attributes, keeps their values, writes them back out as
 * XML and builds its relative name from oid. LoadFromXml copies each known attribute into a field.
 * Attributes it does not know, or values it cannot convert, go into xtraProperty. It then builds
 * child objects through ClassFactory, and each child loads its own subtree. WriteXml writes every
 * attribute only under WriteXmlOption.All and then hands off to childWriteXml for the children.
 * The static AciPropertyMeta fields describe each property's access, length, pattern and allowed
 * constants, and the AciMoMeta Meta field gathers them.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Public state is read through getter-only properties, and in this class only LoadFromXml
    /// assigns the fields, so an instance is filled by parsing, not by setters.
    /// </summary>
    public class HvsLNode : ManagedObject
    {
        /// <summary>
        /// Fields hold attribute text as it was read, except id and maxMtu, which are converted to
        /// numbers with XmlConvert when loaded.
        /// </summary>
        private string childAction;
        private string configVersion;
        private string descr;
        private string guid;
        private ulong id;
        private string lacpEnable;
        private string lacpMode;
        private string lcOwn;
        private string ldpConfigOperation;
        private string ldpConfigProtocol;
        private string managedSt;
        private uint maxMtu;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string oid;
        private string type;
        private string vendorConfig;
        /// <summary>
        /// Holds the same two privilege names passed to Meta below, so a change to one list should
        /// be matched in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" , "vmm-connectivity" };
        /// <summary>
        /// Has the four low bits set; MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them.
        /// </summary>
        public HvsLNode()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object with pMo. pMo must be
        /// non-null, since AddManagedObject is called on it directly.
        /// </summary>
        public HvsLNode(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask rather than OR-ing bits in, so any earlier
        /// partial mask is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // Class metadata 

        public static readonly AciPropertyMeta ConfigVersionMeta = new AciPropertyMeta("ConfigVersion", "configVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Descr may be empty or up to 128 characters drawn from letters, digits, space and the
        /// listed punctuation; it is the only ReadWrite property besides Status.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* MinLength */, null /* MaxLength */, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 256 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed ulong to match the field, which LoadFromXml parses with XmlConvert.ToUInt64.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed-constants array limits lacpEnable to these words, such as "true" or "no";
        /// LoadFromXml itself does not check them.
        /// </summary>
        public static readonly AciPropertyMeta LacpEnableMeta = new AciPropertyMeta("LacpEnable", "lacpEnable", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LacpModeMeta = new AciPropertyMeta("LacpMode", "lacpMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LdpConfigOperationMeta = new AciPropertyMeta("LdpConfigOperation", "ldpConfigOperation", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LdpConfigProtocolMeta = new AciPropertyMeta("LdpConfigProtocol", "ldpConfigProtocol", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ManagedStMeta = new AciPropertyMeta("ManagedSt", "managedSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{"defaultValue", "managed", "unmanaged"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MaxMtuMeta = new AciPropertyMeta("MaxMtu", "maxMtu", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Pattern accepts a four-digit year, month 01–12, a two-digit day, hour 00–23, minutes and
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset; the constant
        /// "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" /* RegEx pattern */, new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{"default", "defaultValue", "n1kv"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 256 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Name must be one or more letters, digits, underscore, dot, colon or hyphen, with at most
        /// 128 characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 128 /* MaxLength */, @"[a-zA-Z0-9_.:-]+" /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only Naming property; it has a minimum length of 1 and fills the {oid} slot of the
        /// "sw-{oid}" rn template used by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 256 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* MinLength */, null /* MaxLength */, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* MinLength */, null /* MaxLength */, null /* RegEx pattern */, new string[]{"defaultValue", "logical", "virtual"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VendorConfigMeta = new AciPropertyMeta("VendorConfig", "vendorConfig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /* MinLength */, 512 /* MaxLength */, null /* RegEx pattern */, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Combines the class name, XML element name, rn template, output-only access, the allowed
        /// child class names, the privilege list and every property meta above into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsLNode", "hvsLNode", "sw-{oid}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "HvsExtPol", "HvsRtLNode", "HvsVSpanSessionCont" }, new string[] { "admin" , "vmm-connectivity" }, new AciPropertyMeta[] { ConfigVersionMeta, DescrMeta, DnMeta, GuidMeta, IdMeta, LacpEnableMeta, LacpModeMeta, LcOwnMeta, LdpConfigOperationMeta, LdpConfigProtocolMeta, ManagedStMeta, MaxMtuMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, OidMeta, RnMeta, StatusMeta, TypeMeta, VendorConfigMeta });

        /// <summary>
        /// Unlike the other properties this one is protected internal, yet WriteXml still emits it
        /// as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ConfigVersion
        {
            get
            {
                return this.configVersion;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string Guid
        {
            get
            {
                return this.guid;
            }
        }

        public ulong Id
        {
            get
            {
                return this.id;
            }
        }

        public string LacpEnable
        {
            get
            {
                return this.lacpEnable;
            }
        }

        public string LacpMode
        {
            get
            {
                return this.lacpMode;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string LdpConfigOperation
        {
            get
            {
                return this.ldpConfigOperation;
            }
        }

        public string LdpConfigProtocol
        {
            get
            {
                return this.ldpConfigProtocol;
            }
        }

        public string ManagedSt
        {
            get
            {
                return this.managedSt;
            }
        }

        /// <summary>
        /// Typed uint; a maxMtu attribute that does not parse as a 32-bit unsigned number leaves
        /// this at its previous value, and the raw text goes to xtraProperty instead.
        /// </summary>
        public uint MaxMtu
        {
            get
            {
                return this.maxMtu;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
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

        public string Oid
        {
            get
            {
                return this.oid;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public string VendorConfig
        {
            get
            {
                return this.vendorConfig;
            }
        }

        #region ADD TO PARENT 
        /// <summary>
        /// Appends to the child list only; unlike the ManagedObject constructor, it does not set
        /// this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        #endregion // ADD TO PARENT

        /// <summary>
        /// Delegates with the default element name "hvsLNode", matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "hvsLNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so in Dirty mode a dirty object
            // produces an element with no attributes, holding only what childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("configVersion", this.configVersion);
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
                     w.WriteAttributeString("guid", this.guid);
            }
            if (option == WriteXmlOption.All)
            {
                     // XmlConvert gives culture-invariant digits, e.g. id 9000 is written as
                     // "9000", so LoadFromXml can parse it back with ToUInt64.
                     w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("lacpEnable", this.lacpEnable);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("lacpMode", this.lacpMode);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("ldpConfigOperation", this.ldpConfigOperation);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("ldpConfigProtocol", this.ldpConfigProtocol);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("managedSt", this.managedSt);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("maxMtu", System.Xml.XmlConvert.ToString(this.maxMtu));
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("mode", this.mode);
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
                     w.WriteAttributeString("oid", this.oid);
            }
            if (option == WriteXmlOption.All)
            {
                     // When rn is empty but dn is set, the regex strips the longest prefix that
                     // ends in a '/' outside square brackets. The balancing group d counts open
                     // brackets, and the conditional rejects a match while any is still open. For
                     // dn "a/b/sw-[x/y]" the match cannot end at the slash inside the brackets, so
                     // it removes "a/b/" and writes "sw-[x/y]".
                     w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All)
            {
                     w.WriteAttributeString("vendorConfig", this.vendorConfig);
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // throws if an attribute is written once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored here and then passed to each child's LoadFromXml, so the whole
            // subtree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Conversion failures for id or maxMtu land in the catch. The raw text is then
                // stored in xtraProperty under the name passed through Utils.FirstCharUpper; for
                // example, maxMtu="abc" is stored under that key while the field keeps its earlier
                // value.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configVersion":
                            this.configVersion = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "guid":
                            this.guid = r.Value;
                            break;
                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lacpEnable":
                            this.lacpEnable = r.Value;
                            break;
                        case "lacpMode":
                            this.lacpMode = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "ldpConfigOperation":
                            this.ldpConfigOperation = r.Value;
                            break;
                        case "ldpConfigProtocol":
                            this.ldpConfigProtocol = r.Value;
                            break;
                        case "managedSt":
                            this.managedSt = r.Value;
                            break;
                        case "maxMtu":
                            this.maxMtu = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "oid":
                            this.oid = r.Value;
                            break;
                        case "rn":
                            // Falls back to the dn-derived rn, using the same regex as WriteXml,
                            // only if dn was already read. If the rn attribute comes before dn in
                            // the element, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendorConfig":
                            this.vendorConfig = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped. The catch below
                            // uses the indexer, which overwrites any existing entry for the same
                            // key.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Uses assignment rather than Add, so storing a value that already has a key
                    // cannot fail a second time.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end tag; reading further would
            // consume the content that follows it.
            if (isEmpty)
            {
                return;
            }
            // Reads until the first EndElement, which is this element's own end tag as long as
            // each child's LoadFromXml consumes its own subtree through its end tag, as this
            // method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become objects.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to create. The child is added to the list
                // before it loads, then reads its own attributes and descendants from the same
                // reader.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        #region NAME AND RN FORMATION

        ///<summary>
        ///Returns created rn
        /// </summary> 
        public override string MakeRn() {
           // Builds the rn from the template prefix and oid, e.g. oid "7" gives "sw-7"; a null oid
           // formats as empty and gives "sw-".
           return string.Format("sw-{0}",  oid);
        }

        /// <summary>
        ///Returned created dn of parent
        /// </summary>
        public string MakePDn() {
            // otherRns is always the empty string here.
            string otherRns = string.Format(""); 
            // Formats "None/" and trims the slash, so the result is always "None".
            return string.Format("{0}/{1}", "None",otherRns).Trim(new char[] { '/' }); 
        }
        #endregion // NAME AND RN FORMATION

    }
}
#pragma warning restore 1591
