/*
 * Models one managed object of type vzEntry whose string attributes describe a traffic match:
 * ethertype, IP protocol, source and destination port ranges, a TCP flag list, an ARP opcode and a
 * fragment flag. Static metadata records each attribute's XML name, access type and allowed named
 * values, and regex attributes on the setters enforce the same value sets when a property is
 * assigned. Each accepted assignment ORs a bit into the inherited dirtyMask0, and WriteXml reads
 * those bits so that Dirty output carries only changed attributes. LoadFromXml fills the fields
 * straight from XML attributes without validation or dirty marking, keeps unknown or unparsable
 * attributes in xtraProperty, and builds child objects recursively through ClassFactory.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// The dn, rn, status, dirtyMask0, xtraProperty and child members used below come from the base
    /// chain. Mask bits 1, 2, 4 and 8 are tested for dn, rn, status and the extra properties, so
    /// the field bits declared here start at 16.
    /// </summary>
    public class VzEntry : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-security"};
        

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type,
        /// then gives an access type, a pattern where one applies, the named values and a range
        /// string. For ApplyToFrag the named values are exactly those the setter's regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta ApplyToFragMeta = new AciPropertyMeta("ApplyToFrag", "applyToFrag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ArpOpcMeta = new AciPropertyMeta("ArpOpc", "arpOpc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "reply", "req", "unspecified"}, new string[]{"0-4294967295"});


        /// <summary>
        /// The range string 0-65535 corresponds to the decimal branch of the port regex on the
        /// DFromPort setter, which also accepts the nine names listed here.
        /// </summary>
        public static readonly AciPropertyMeta DFromPortMeta = new AciPropertyMeta("DFromPort", "dFromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"}, new string[]{"0-65535"});


        public static readonly AciPropertyMeta DToPortMeta = new AciPropertyMeta("DToPort", "dToPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"}, new string[]{"0-65535"});


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});


        /// <summary>
        /// Dn has no setter in this class; WriteXml writes it under inherited mask bit 1.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta EtherTMeta = new AciPropertyMeta("EtherT", "etherT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"arp", "defaultValue", "fcoe", "ip", "mac_security", "mpls_ucast", "trill", "unspecified"}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});


        /// <summary>
        /// Name is the one Naming property, and it is the value substituted into the e-{name}
        /// template of Meta and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta("Prot", "prot", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "egp", "eigrp", "icmp", "igmp", "igp", "l2tp", "ospfigp", "pim", "tcp", "udp", "unspecified"}, new string[]{"0-255"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta SFromPortMeta = new AciPropertyMeta("SFromPort", "sFromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"}, new string[]{"0-65535"});


        public static readonly AciPropertyMeta SToPortMeta = new AciPropertyMeta("SToPort", "sToPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"}, new string[]{"0-65535"});


        /// <summary>
        /// The pattern allows up to three comma-separated words, for example
        /// "created,modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TcpRulesMeta = new AciPropertyMeta("TcpRules", "tcpRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|unspecified|est|syn|ack|fin|rst),){0,6}(defaultValue|unspecified|est|syn|ack|fin|rst){0,1}", new string[0], new string[]{"0-4294967295"});


        /// <summary>
        /// Uid is the only non-string property, which is why LoadFromXml parses it with
        /// XmlConvert.ToUInt16 and WriteXml formats it with XmlConvert.ToString.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template "e-{name}" agrees with MakeRn, and the list holds all 17 property metas
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzEntry", "vzEntry", "e-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[0], new string[]{"admin", "tenant-security"}, new AciPropertyMeta[]{ApplyToFragMeta, ArpOpcMeta, DFromPortMeta, DToPortMeta, DescrMeta, DnMeta, EtherTMeta, LcOwnMeta, ModTsMeta, NameMeta, ProtMeta, RnMeta, SFromPortMeta, SToPortMeta, StatusMeta, TcpRulesMeta, UidMeta});

        /// <summary>
        /// One power of two per writable field, from 16 up to 16384. The read-only lcOwn, modTs,
        /// uid and childAction have no bit, because they are only ever filled by LoadFromXml.
        /// </summary>
        private const uint FLD_MASK0_APPLYTOFRAG = 16;

        private const uint FLD_MASK0_ARPOPC = 32;

        private const uint FLD_MASK0_DFROMPORT = 64;

        private const uint FLD_MASK0_DTOPORT = 128;

        private const uint FLD_MASK0_DESCR = 256;

        private const uint FLD_MASK0_ETHERT = 512;

        private const uint FLD_MASK0_NAME = 1024;

        private const uint FLD_MASK0_PROT = 2048;

        private const uint FLD_MASK0_SFROMPORT = 4096;

        private const uint FLD_MASK0_STOPORT = 8192;

        private const uint FLD_MASK0_TCPRULES = 16384;

        /// <summary>
        /// 32767 sets every bit from 1 through 16384, which covers the eleven field bits plus the
        /// four inherited bits 1, 2, 4 and 8.
        /// </summary>
        private const uint FLD_MASK0 = 32767;

        private string applyToFrag;

        private string arpOpc;

        /// <summary>
        /// Set only by LoadFromXml, and written back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;

        private string dFromPort;

        private string dToPort;

        private string descr;

        private string etherT;

        private string lcOwn;

        private string modTs;

        private string name;

        private string prot;

        private string sFromPort;

        private string sToPort;

        private string tcpRules;

        /// <summary>
        /// Stays 0 until a parsable uid attribute is loaded.
        /// </summary>
        private ushort uid;

        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string ApplyToFrag
        {
            get
            {
                return this.applyToFrag;
            }
            set
            {
                // Validation runs before the mask and field change, so a ValidationException
                // leaves both untouched. RegularExpressionAttribute treats null and empty strings
                // as valid, so assigning null is accepted and still marks the field dirty.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="ApplyToFrag" });
                this.dirtyMask0 |= FLD_MASK0_APPLYTOFRAG;
                this.applyToFrag = value;
            }
        }

        [RegularExpression("^(defaultValue|reply|req|unspecified)$")]
        public string ArpOpc
        {
            get
            {
                return this.arpOpc;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="ArpOpc" });
                this.dirtyMask0 |= FLD_MASK0_ARPOPC;
                this.arpOpc = value;
            }
        }

        /// <summary>
        /// Has a getter only; the value comes from the childAction attribute during loading.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// The named ports listed in DFromPortMeta are also accepted by the controller, and by this
        /// attribute.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
        public string DFromPort
        {
            get
            {
                return this.dFromPort;
            }
            set
            {
                // The decimal branch accepts 0 to 65535 without leading zeros: "65535" passes,
                // while "65536" and "080" fail and throw.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="DFromPort" });
                this.dirtyMask0 |= FLD_MASK0_DFROMPORT;
                this.dFromPort = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
        public string DToPort
        {
            get
            {
                return this.dToPort;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="DToPort" });
                this.dirtyMask0 |= FLD_MASK0_DTOPORT;
                this.dToPort = value;
            }
        }

        /// <summary>
        /// Allows 0 to 128 characters from the listed set; an empty description is valid.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        [RegularExpression("^(arp|defaultValue|fcoe|ip|mac_security|mpls_ucast|trill|unspecified)$")]
        public string EtherT
        {
            get
            {
                return this.etherT;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="EtherT" });
                this.dirtyMask0 |= FLD_MASK0_ETHERT;
                this.etherT = value;
            }
        }

        /// <summary>
        /// Read-only; filled by LoadFromXml and written only under WriteXmlOption.All, as is ModTs
        /// below.
        /// </summary>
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

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // The regex asks for 1 to 64 characters, but an empty or null value still passes
                // because the attribute skips validation for those, and MakeRn would then produce
                // just "e-".
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue|egp|eigrp|icmp|igmp|igp|l2tp|ospfigp|pim|tcp|udp|unspecified)$")]
        public string Prot
        {
            get
            {
                return this.prot;
            }
            set
            {
                // Accepts decimal 0 to 255 or one of the protocol names; "255" passes, while "256"
                // and "06" are rejected.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="Prot" });
                this.dirtyMask0 |= FLD_MASK0_PROT;
                this.prot = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
        public string SFromPort
        {
            get
            {
                return this.sFromPort;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="SFromPort" });
                this.dirtyMask0 |= FLD_MASK0_SFROMPORT;
                this.sFromPort = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|dns|ftpData|http|https|pop3|rtsp|smtp|unspecified)$")]
        public string SToPort
        {
            get
            {
                return this.sToPort;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="SToPort" });
                this.dirtyMask0 |= FLD_MASK0_STOPORT;
                this.sToPort = value;
            }
        }

        [RegularExpression("^((defaultValue|unspecified|est|syn|ack|fin|rst),){0,6}(defaultValue|unspecified|est|syn|ack|fin|rst){0,1}$")]
        public string TcpRules
        {
            get
            {
                return this.tcpRules;
            }
            set
            {
                // Accepts up to seven comma-joined flags. "est,syn" passes, and so does "est,"
                // because the final word is optional; an eighth flag fails.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName="TcpRules" });
                this.dirtyMask0 |= FLD_MASK0_TCPRULES;
                this.tcpRules = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Leaves every field null or 0 and sets no parent; the caller must set Name before MakeRn
        /// gives a usable rn.
        /// </summary>
        public VzEntry()
        {
        }

        public VzEntry(ManagedObject pMo)
        {
            // The parent link is set before the parent registers this object, so this object
            // already points to its parent when AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets all fifteen bits, so every mask test in WriteXml passes and a Dirty write emits
            // every writable attribute together with dn, rn, status and the extra properties.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // Only appends to the child collection; unlike the parent constructor, it sets no
            // parent link on mo.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "vzEntry" as the element name, the same XML name that Meta records.
            this.WriteXml(w, "vzEntry", option);
        }

        /// <summary>
        /// Dirty writes only flagged attributes, and All writes everything, including the read-only
        /// childAction, lcOwn, modTs and uid. Any other option writes the flagged set
        /// unconditionally but leaves out those read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                // Returning before WriteStartElement means a clean object under Dirty produces no
                // element at all, not an empty one.
                return;
            }

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_APPLYTOFRAG) != 0))
            {
                w.WriteAttributeString("applyToFrag", this.applyToFrag);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ARPOPC) != 0))
            {
                w.WriteAttributeString("arpOpc", this.arpOpc);
            }

            // Read-only attributes have no dirty bit, so only the All mode gates them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DFROMPORT) != 0))
            {
                w.WriteAttributeString("dFromPort", this.dFromPort);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DTOPORT) != 0))
            {
                w.WriteAttributeString("dToPort", this.dToPort);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bit 1 is the inherited dn flag; no named constant exists for it here.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ETHERT) != 0))
            {
                w.WriteAttributeString("etherT", this.etherT);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PROT) != 0))
            {
                w.WriteAttributeString("prot", this.prot);
            }

            // Bit 2 is the inherited rn flag.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                // When rn is empty, it is derived from dn by deleting everything up to the last
                // slash that lies outside square brackets. For example,
                // "uni/tn-a/flt-[x/y]/e-http" gives "e-http", because the balancing group d
                // rejects a slash cut while a bracket is still open.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_SFROMPORT) != 0))
            {
                w.WriteAttributeString("sFromPort", this.sFromPort);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_STOPORT) != 0))
            {
                w.WriteAttributeString("sToPort", this.sToPort);
            }

            // Bit 4 is the inherited status flag.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TCPRULES) != 0))
            {
                w.WriteAttributeString("tcpRules", this.tcpRules);
            }

            // LoadFromXml puts the raw text under "Uid" when it cannot parse the uid attribute.
            // The uid attribute is skipped here in that case, so the extras loop below writes the
            // raw value instead of a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Bit 8 governs all extra properties together, so they are written all or none.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (var k in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }

            // Children are written inside this element with the same option, after all attributes,
            // because XmlWriter cannot add attributes once content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because on an attribute
            // node it reports false and a self-closing element would then be taken to have
            // children.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any attribute or child is processed, and each child
            // receives the same handle.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so one bad value does not stop the rest
                // from loading.
                try
                {
                    // Fields are assigned directly, which skips the setters' validation and dirty
                    // bits, so a freshly loaded object has no field bits set.
                    switch (r.Name)
                    {
                        case "applyToFrag":
                            this.applyToFrag = r.Value;
                            break;
                        case "arpOpc":
                            this.arpOpc = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dFromPort":
                            this.dFromPort = r.Value;
                            break;
                        case "dToPort":
                            this.dToPort = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "etherT":
                            this.etherT = r.Value;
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
                        case "prot":
                            this.prot = r.Value;
                            break;
                        case "rn":
                            // The rn derivation can use dn only if the dn attribute came earlier
                            // in the element; otherwise dn is still unset here, and an empty rn
                            // attribute stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sFromPort":
                            this.sFromPort = r.Value;
                            break;
                        case "sToPort":
                            this.sToPort = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tcpRules":
                            this.tcpRules = r.Value;
                            break;
                        case "uid":
                            // Non-numeric or out-of-range text such as "70000" throws from
                            // ToUInt16, and the catch then keeps it in xtraProperty under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unrecognized attribute is kept with its first character
                            // capitalized, so WriteXml can write it back among the extras.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer assignment stores the raw value under the capitalized name and
                    // overwrites any earlier entry, so a failed attribute never aborts the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement)
            {
                // A self-closing element has no children and no end tag, so reading further would
                // consume sibling nodes.
                return;
            }

            while (r.Read())
            {
                // The first EndElement reached at this level is taken as this element's closing
                // tag. That holds as long as each child's LoadFromXml consumes input through its
                // own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }

                // The element name selects the type to create, and the child is added before it
                // loads, so the collection keeps document order even if loading fails partway.
                AciBase _t = ClassFactory.CreateObject(r.Name);
                this.child.Add(_t);
                _t.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the rn from the current name, for example name "http" gives "e-http"; a null
            // name gives "e-".
            return string.Format("e-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state; string.Format with no
            // arguments returns its format string unchanged.
            return string.Format("None");
        }
    }
}
