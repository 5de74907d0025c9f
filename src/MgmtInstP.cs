/*
 * Models one mgmtInstP object as a node in an object tree and converts it to and from XML.
 * LoadFromXml copies element attributes straight into private fields and keeps unknown or
 * unparseable attributes in xtraProperty. It then builds nested elements into children through
 * ClassFactory. WriteXml writes the same fields back out and hands off to childWriteXml. The three
 * writable properties (Descr, Name, Prio) validate each new value and set a bit in dirtyMask0,
 * which WriteXml checks in Dirty mode so that only changed attributes are emitted.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class MgmtInstP : ManagedObject {
        /// <summary>
        /// KFS: (key,index of property)
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// FLD Mask
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        /// <summary>
        /// Each writable property owns one bit of dirtyMask0: descr 16, name 32, prio 64. WriteXml
        /// also tests bits 1, 2, 4 and 8, for dn, rn, status and extra properties, through literal
        /// numbers with no named constant.
        /// </summary>
        private const uint FLD_MASK0_NAME = 32;
        private const uint FLD_MASK0_PRIO = 64;
        /// <summary>
        /// 127 is 1|2|4|8|16|32|64, which covers every bit that WriteXml tests in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 127;

        /// <summary>
        /// Creates an object with no parent link; its fields stay unset until LoadFromXml or the
        /// setters fill them.
        /// </summary>
        public MgmtInstP(): base()
        {
        }

        /// <summary>
        /// Constructor to add ManagedObject as ManagedObject
        /// </summary>
        /// <param name="pMo">Object to become parent of this managedobject </param>
        public MgmtInstP(ManagedObject pMo)
        {
            // The parent link is set first, then the parent is asked to register this object, so
            // the link exists in both directions once construction ends; a null pMo fails at the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing into it; for example, a mask of 64 left by
            // setting only Prio becomes 127.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Holds the same four privilege names that are passed to Meta below; being static, it is
        /// shared by every instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-connectivity-mgmt",
            "tenant-epg",
            "tenant-network-profile",
        };

        /// <summary>
        /// The pattern accepts up to ten comma-terminated issue codes followed by at most one more,
        /// so eleven codes at most, such as "bd-not-present,context-not-present"; an empty value
        /// also matches because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta(
            "ConfigIssues",
            "configIssues",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Instead of a pattern, this property is described by its list of six named states.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta(
            "ConfigSt",
            "configSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "applied",
                "applying",
                "defaultValue",
                "failed-to-apply",
                "not-applied",
                "temp-failed-to-apply",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Same character set and 0 to 128 length as the RegularExpression attribute on Descr, but
        /// without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Dn, MonPolDn and Rn are the only metas here that pass the numbers 0 and 256 where the
        /// other metas pass two nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional dot with three digits, and an optional offset
        /// that must start with '+'; defaultValue and never are listed as values as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never",
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Naming access marks name as the part that fills the instp-{name} pattern in Meta and
        /// that MakeRn uses; its pattern equals the Name attribute's: 1 to 64 letters, digits, '-',
        /// '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            "[\\-\\.:_a-zA-Z0-9]{1,64}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta(
            "PcTag",
            "pcTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "any",
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// The five listed values are exactly the alternatives in the RegularExpression attribute
        /// on Prio, so the setter rejects anything else, for example "level4".
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta(
            "Prio",
            "prio",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "level1",
                "level2",
                "level3",
                "unspecified",
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta(
            "Scope",
            "scope",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
            },
            new string[] {
                "0-16777215",
            });

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,modified"; the status field is not declared in this class and has no setter
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// The only meta here whose type is not string; it matches the ushort uid field that
        /// LoadFromXml fills with XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
            },
            new string[] {
                "0-4294967295",
            });

        /// <summary>
        /// Combines the class and XML names, the instp-{name} relative-name pattern, the allowed
        /// child class names, the same privilege list as AccessPrivilege and all property metas
        /// above into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "MgmtInstP",
            "mgmtInstP",
            "instp-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] {
                "FaultCounts",
                "FaultDelegate",
                "FaultInst",
                "FvRInfoHolder",
                "FvRtARemoteHostToEpg",
                "FvRtEpg",
                "FvRtNtpProvToEpg",
                "FvRtProfileToEpg",
                "FvRtSecProvToEpg",
                "HealthInst",
                "MgmtRsInstPCtx",
                "MgmtRsOoBCons",
                "MgmtSubnet",
                "TagAliasDelInst",
                "TagAliasInst",
                "TagInst",
            },
            new string[] {
                "admin",
                "tenant-connectivity-mgmt",
                "tenant-epg",
                "tenant-network-profile",
            },
            new AciPropertyMeta[] {
                ConfigIssuesMeta,
                ConfigStMeta,
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                PcTagMeta,
                PrioMeta,
                RnMeta,
                ScopeMeta,
                StatusMeta,
                UidMeta,
            });

        #region Properties
        /* ChildAction */
        private string childAction;
        /// <summary>
        /// Child Action
        /// 
        /// Access Privilege Flags:
        /// 
        /// </summary>
        protected internal string ChildAction {
            // Filled only by LoadFromXml and written back only in All mode; with no setter,
            // nothing outside this class can change it.
            get {
                return this.childAction;
            }
        }

        /* ConfigIssues */
        private string configIssues;
        /// <summary>
        /// Configuration Issues
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ConfigIssues {
            // Like the other getter-only properties, this value comes from LoadFromXml alone and
            // never sets a dirty bit.
            get {
                return this.configIssues;
            }
        }

        /* ConfigSt */
        private string configSt;
        /// <summary>
        /// Configuration State
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ConfigSt {
            get {
                return this.configSt;
            }
        }

        /* Descr */
        private string descr;
        /// <summary>
        /// Description
        /// 
        /// Tags:
        /// informal
        /// 
        /// Range:
        /// 0 - 128
        /// 
        ///     Allowed characters: ` !#$%&amp;\'()*+,-./:;?@\\_{|}~a-zA-Z0-9`
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // ValidateProperty checks the value against the RegularExpression attribute on
                // Descr and throws ValidationException on a mismatch before the field is touched,
                // so "a=b" ('=' is not allowed) leaves both the field and the mask unchanged; a
                // null or empty value passes, because RegularExpressionAttribute accepts those.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                // OR-ing keeps earlier marks: setting Descr and then Prio leaves 16|64 = 80, so a
                // Dirty write emits descr and prio but not name.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /* LcOwn */
        private string lcOwn;
        /// <summary>
        /// Local ownership
        /// 
        /// Access Privilege Flags:
        /// 
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /* ModTs */
        private string modTs;
        /// <summary>
        /// Modified Timestamp
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /* MonPolDn */
        private string monPolDn;
        /// <summary>
        /// Monitoring policy attached to this observable object
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /* Name */
        private string name;
        /// <summary>
        /// Name
        /// 
        /// Attributes:
        /// Range: 1 - 64
        /// Default value: default
        /// 
        ///     Allowed values: `[\-\.:_a-zA-Z0-9]{1,64}`
        /// 
        /// Attributes:
        /// Range: 0 - 4294967295
        /// Default value: default
        /// 
        /// Access Privilege Flags:
        /// 
        /// 
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Changing the name changes what MakeRn returns, but the setter does not rewrite
                // the dn or rn fields that were already loaded.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                // Bit 32 is what lets name appear in a Dirty-mode write.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /* PcTag */
        private string pcTag;
        /// <summary>
        /// Policy tag for validation - set by EPG's policy group
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string PcTag {
            get {
                return this.pcTag;
            }
        }

        /* Prio */
        private string prio;
        /// <summary>
        /// QoS priority
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio {
            get {
                return this.prio;
            }
            set {
                // Matching is case-sensitive, so "level1" passes and "Level1" throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio" });
                this.prio = value;
                dirtyMask0 |= FLD_MASK0_PRIO;
            }
        }

        /* Scope */
        private string scope;
        /// <summary>
        /// Config Domain
        /// 
        /// Range:
        /// 0 - 16777215
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public string Scope {
            get {
                return this.scope;
            }
        }

        /* Uid */
        private ushort uid;
        /// <summary>
        /// Group ID
        /// 
        /// Access Privilege Flags:
        /// 
        ///     -- Minimum Privilege for Write:  --
        ///     -- Minimum Privilege for Read:  --
        /// </summary>
        public ushort Uid {
            // uid has no setter and LoadFromXml is its only source; a value that does not fit a
            // ushort, such as 70000, is kept in xtraProperty instead and uid stays unchanged.
            get {
                return this.uid;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends to the child list directly, without the parent link that the ManagedObject
        /// constructor sets and without setting any dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses mgmtInstP as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mgmtInstP", option);
        }

        /// <summary>
        /// Writes one element: the attributes in a fixed order, then the children, then the end
        /// tag. Read-only attributes appear only in All mode. descr, dn, name, prio, rn, status and
        /// the extra properties appear in every mode except Dirty, where each needs its own bit in
        /// dirtyMask0.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, not even its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                // Any option other than All skips this attribute and the other read-only ones, so
                // they never appear in a Dirty write.
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", this.configIssues);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", this.configSt);
            }

            // Example: with option Dirty and dirtyMask0 = 80, this test passes (80 & 16 = 16),
            // while the name test below fails (80 & 32 = 0).
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }

            // None of this class's setters raises bit 1, but the 127 set by MarkDirty includes it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", this.pcTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
                w.WriteAttributeString("prio", this.prio);
            }

            // The regex counts '[' and ']' with a .NET balancing group, and (?(d)(?!)) fails while
            // a bracket is open, so only a '/' outside brackets can end the removed prefix; dn
            // "uni/x-[a/b]/instp-y" gives "instp-y", and a dn with no such '/' is returned whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // When rn is empty, it is taken from dn by dropping everything up to the last "/".
                // For example, dn "a/b/instp-x" gives rn "instp-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scope", this.scope);
            }

            // Bit 4 guards status in Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }

            // Only for ReadOnly Access
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // When LoadFromXml could not parse uid (for example "abc"), the raw text sits in
                // xtraProperty under "Uid" and is written by the extra-property loop below, so
                // this attribute is skipped to avoid writing uid twice.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Extra properties as attributes
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                // Keys were stored through Utils.FirstCharUpper when loading and go out through
                // Utils.FirstCharLower here; this runs in every mode but Dirty, where it needs bit
                // 8.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children come after all attributes, because an XmlWriter can no longer add
            // attributes to an element once child content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Reads every attribute into a field or
        /// into xtraProperty, then, unless the element is empty, creates and loads one child per
        /// nested element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is built, and the same handle is passed on to
            // each child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try { 
                    // Fields are assigned directly and bypass the setters, so a loaded value is
                    // neither validated nor marked dirty.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "configSt":
                            this.configSt = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // The fallback from dn works only if the dn attribute came earlier in
                            // the same element; otherwise dn is still empty here and the empty rn
                            // value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text such as "abc" and on 70000, which exceeds
                            // 65535; the catch below then keeps the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
						    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
                    }
                } catch {
					// A value that cannot be stored is kept in xtraProperty instead.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            
            // An empty element has no end tag of its own, so continuing would read the parent's
            // following nodes as children.
            if (isEmptyElement) return;

            // Reads one node at a time: text, whitespace and comments are skipped, each start
            // element becomes a child, and this element's end tag ends the method.
            while (r.Read())
            {
                // End of current tag?
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Ignore non component tag
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads, so it stays in the list even if
                // its own LoadFromXml throws part way through.
                AciBase component = ClassFactory.CreateObject(r.Name);
                this.child.Add(component);
                // The loop relies on the child's LoadFromXml leaving the reader at the child's
                // end, as this method does, so that the next Read reaches a sibling or this
                // element's end tag.
                component.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Example: name "oob" gives "instp-oob"; a null name gives "instp-", because string.Format
        /// turns a null argument into an empty string.
        /// </summary>
        public override string MakeRn() {
            return string.Format("instp-{0}", this.name);
        }

        public string MakePDn()
        {
            // Always returns the literal "None"; with no arguments, string.Format returns its
            // format text unchanged.
            return string.Format("None");
        }
        #endregion
    }
}
