/*
 * ConfigImportP holds one import-policy managed object: its attributes as strings (plus a ushort
 * uid), XML serialization of them, and parsing them back from XML. Writable properties are checked
 * against their data-annotation attributes on assignment and flag a bit in dirtyMask0, so WriteXml
 * with WriteXmlOption.Dirty emits only what changed, while the default option also emits the
 * read-only attributes. LoadFromXml writes fields directly from attributes, keeps unknown or
 * unparsable attributes in xtraProperty, and builds child objects through ClassFactory. The static
 * AciPropertyMeta fields and Meta describe each attribute's access, length, pattern and allowed
 * values.
 */
namespace Calranex.Aci {
    using System;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    
    
    public class ConfigImportP : ManagedObject {
        
        private string adminSt;
        
        private string childAction;
        
        private string descr;
        
        private string fileName;
        
        private string importMode;
        
        private string importType;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string seqNum;
        
        private string triggerTime;
        
        /// <summary>
        /// Only LoadFromXml sets this, via XmlConvert.ToUInt16, so it holds 0 to 65535.
        /// </summary>
        private ushort uid;
        
        private string userName;
        
        public ConfigImportP() {
        }
        
        /// <summary>
        /// Links both ways: the parent reference is set on this object, then the object adds itself
        /// to the parent's collection, so no separate AddManagedObject call is needed.
        /// </summary>
        public ConfigImportP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Each writable property owns one bit, from 16 up to 512; WriteXml uses the lower bits
        /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 16u;
        
        private const uint FLD_MASK0_DESCR = 32u;
        
        private const uint FLD_MASK0_FILENAME = 64u;
        
        private const uint FLD_MASK0_IMPORTMODE = 128u;
        
        private const uint FLD_MASK0_IMPORTTYPE = 256u;
        
        private const uint FLD_MASK0_NAME = 512u;
        
        /// <summary>
        /// 1023 is bits 0 through 9 all set, covering the four lower bits and all six property bits
        /// above.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        
        /// <summary>
        /// After this, a Dirty-mode WriteXml emits every writable attribute plus dn, rn, status and
        /// the extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = ConfigImportP.FLD_MASK0;
        }

        public static string[] AccessPrivilege = new String[] {
                "admin"};

        /// <summary>
        /// The anchored pattern admits only the three exact words; RegularExpressionAttribute
        /// treats null and empty as valid.
        /// </summary>
        [RegularExpression("^(defaultValue|triggered|untriggered)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // Validation runs first, so a rejected value throws ValidationException before the
                // dirty bit or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminSt"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        
        /// <summary>
        /// The allowed-values list repeats the setter's regex choices; no minimum or maximum length
        /// is given.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new String[] {
                    "defaultValue",
                    "triggered",
                    "untriggered"}, new String[] {
                    "0-4294967295"});

        /// <summary>
        /// No setter exists; the value comes only from LoadFromXml and is written back only with
        /// the default option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation; the empty
        /// string matches.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new String[] {
                    }, new String[] {
                    "0-4294967295"});

        /// <summary>
        /// The dn field itself is inherited; only its metadata is declared here, read-only with
        /// length 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {
                    }, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// A value longer than 512 characters fails validation and throws; StringLengthAttribute
        /// accepts null.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string FileName {
            get {
                return this.fileName;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "FileName"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_FILENAME;
                this.fileName = value;
            }
        }
        
        public static readonly AciPropertyMeta FileNameMeta = new AciPropertyMeta("FileName", "fileName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new String[] {
                    }, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts only "atomic", "best-effort" or "defaultValue"; the setter follows the same
        /// validate, flag, assign order as AdminSt.
        /// </summary>
        [RegularExpression("^(atomic|best-effort|defaultValue)$")]
        public string ImportMode {
            get {
                return this.importMode;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "ImportMode"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_IMPORTMODE;
                this.importMode = value;
            }
        }

        public static readonly AciPropertyMeta ImportModeMeta = new AciPropertyMeta("ImportMode", "importMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new String[] {
                    "atomic",
                    "best-effort",
                    "defaultValue"}, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts only "defaultValue", "merge" or "replace".
        /// </summary>
        [RegularExpression("^(defaultValue|merge|replace)$")]
        public string ImportType {
            get {
                return this.importType;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "ImportType"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_IMPORTTYPE;
                this.importType = value;
            }
        }
        
        public static readonly AciPropertyMeta ImportTypeMeta = new AciPropertyMeta("ImportType", "importType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new String[] {
                    "defaultValue",
                    "merge",
                    "replace"}, new String[] {
                    "0-4294967295"});

        /// <summary>
        /// Read-only like the fields after it: filled by LoadFromXml and emitted only in the
        /// default write mode.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new String[] {
                    "0-4294967295"});

        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, hh:mm:ss, optional .mmm
        /// and an optional +hh:mm offset; "defaultValue" and "never" are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[] {
                    "defaultValue",
                    "never"}, new String[] {
                    "0-4294967295"});

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {
                    }, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 1 to 64 characters of letters, digits, '-', '.', ':' or '_'; this value forms the
        /// relative name in MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= ConfigImportP.FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Naming access marks this as the property that identifies the object within its parent.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{1,64}", new String[] {
                    }, new String[] {
                    "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {
                    }, new String[] {
                    "0-4294967295"});

        public string SeqNum {
            get {
                return this.seqNum;
            }
        }
        
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {
                    "defaultValue"}, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {
                    }, new String[] {
                    "0-4294967295"});

        public string TriggerTime {
            get {
                return this.triggerTime;
            }
        }
        
        public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[] {
                    }, new String[] {
                    "0-4294967295"});

        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {
                    }, new String[] {
                    "0-4294967295"});

        public string UserName {
            get {
                return this.userName;
            }
        }
        
        /// <summary>
        /// Up to 16 characters of letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta UserNameMeta = new AciPropertyMeta("UserName", "userName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{0,16}", new String[] {
                    }, new String[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Only appends to the child list; unlike the constructor taking a parent, it does not set
        /// the child's parent reference.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// The element name "configImportP" matches the XML name declared in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "configImportP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: always written unless the mode is Dirty, in
            // which case their bit must be set. For example, after setting Name and Descr on a new
            // object, a Dirty write yields descr and name only.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            // Read-only attributes are written only when option equals default(WriteXmlOption).
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_FILENAME) != 0)
            {
                w.WriteAttributeString("fileName", this.fileName);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_IMPORTMODE) != 0)
            {
                w.WriteAttributeString("importMode", this.importMode);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_IMPORTTYPE) != 0)
            {
                w.WriteAttributeString("importType", this.importType);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ConfigImportP.FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                // If rn is empty but dn is set, rn is derived from dn: the balancing group counts
                // '[' and ']' so the pattern removes everything up to the last '/' outside
                // brackets. "uni/fabric/configimp-imp1" gives "configimp-imp1", and
                // "uni/tn-a/foo-[x/y]" gives "foo-[x/y]".
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) == true) && ((String.IsNullOrEmpty(this.dn) == false)))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("seqNum", this.seqNum);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("triggerTime", this.triggerTime);
            }
            // Skipped when xtraProperty already has "Uid", as it does after an unparsable uid was
            // loaded, so the extra-property loop below does not add a second uid attribute.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("userName", this.userName);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                // Keys were stored by LoadFromXml through Utils.FirstCharUpper and are written
                // back through Utils.FirstCharLower.
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because an XmlWriter cannot add
            // attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes: on an attribute node IsEmptyElement reports
            // false, so a later check would miss a self-closing element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Fields are assigned directly, bypassing the validating setters, so loaded values set
            // no dirty bits and are not pattern-checked.
            while (r.MoveToNextAttribute()) {
                try {
                    switch ((r.Name)) {
                        case "adminSt":
                            this.adminSt = r.Value;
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
                        case "fileName":
                            this.fileName = r.Value;
                            break;
                        case "importMode":
                            this.importMode = r.Value;
                            break;
                        case "importType":
                            this.importType = r.Value;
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
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element; otherwise an empty rn stays empty.
                            this.rn = ((String.IsNullOrEmpty(r.Value) == true) && ((String.IsNullOrEmpty(this.dn) == false))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNum":
                            this.seqNum = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "triggerTime":
                            this.triggerTime = r.Value;
                            break;
                        case "uid":
                            // Text that is not a number, or lies outside 0-65535 such as "70000",
                            // throws here; the catch then stores the raw text in xtraProperty,
                            // keyed through Utils.FirstCharUpper, instead of uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "userName":
                            this.userName = r.Value;
                            break;
                        default:
                            // Any attribute without its own field is kept so WriteXml can emit it
                            // again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Runs when a case throws, such as a bad uid or a failing Add; indexer
                    // assignment stores the raw value under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // following sibling nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Each child element's LoadFromXml reads its own subtree, so the next EndElement seen
            // here closes this element; text, whitespace and comments are skipped.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone selects the class to create.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // For a Name of "imp1" this returns "configimp-imp1", matching the "configimp-{name}"
            // pattern in Meta.
            string retValue = String.Format("configimp-{0}", this.name);
            return retValue;
        }

        public string MakePDn() {
            // The parent name is fixed and does not depend on any field.
            string retValue = String.Format("uni/fabric");
            return retValue;
        }
        
        /// <summary>
        /// Meta gives the class and XML names, the relative-name pattern, six related class names,
        /// the "admin" privilege and all sixteen property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigImportP", "configImportP", "configimp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[] {
                    "ConfigRsImportSource",
                    "ConfigRtDbgrConfigImportP",
                    "FaultCounts",
                    "FaultDelegate",
                    "HealthInst",
                    "TrigRsTriggerable"}, new String[] {
                    "admin"}, new AciPropertyMeta[] {
                    AdminStMeta,
                    DescrMeta,
                    DnMeta,
                    FileNameMeta,
                    ImportModeMeta,
                    ImportTypeMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    MonPolDnMeta,
                    NameMeta,
                    RnMeta,
                    SeqNumMeta,
                    StatusMeta,
                    TriggerTimeMeta,
                    UidMeta,
                    UserNameMeta});
    }
}
