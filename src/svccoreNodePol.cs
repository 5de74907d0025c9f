/*
 * Holds the attributes of one svccoreNodePol managed object and moves them to and from XML. Values
 * enter in two ways. The validating setters flag each changed field in a dirty bit mask.
 * LoadFromXml copies attributes straight into fields and recurses into child elements. WriteXml
 * reads the same fields and mask back out: with All it writes every attribute, and with Dirty it
 * writes only flagged ones and skips the element entirely when nothing is dirty. The static
 * metadata at the end describes the same properties, and MakeRn builds the relative name from Name
 * in the form that metadata records.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    ///  SvccoreNodePol.
    /// </summary>
    public class SvccoreNodePol : ManagedObject {
        
        /// <summary>
        ///  Constructor.
        /// </summary>
        public SvccoreNodePol() {
        }
        
        /// <summary>
        ///  Constructor.
        /// </summary>
        /// <param name="pMo"> The parent managed object.</param>
        public SvccoreNodePol(ManagedObject pMo) {
            // The parent link is set first, then this object registers itself in the parent's
            // children. pMo must not be null, because the next line calls a method on it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        ///  Mark all fields of this managed object as dirty.
        /// </summary>
        public override void MarkDirty() {
            // Setting every bit makes a later WriteXml with the Dirty option emit all writable
            // attributes, as if each setter had been called.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only the three exact words defaultValue, disabled and enabled pass. For example,
        /// "Enabled" fails because the match is case-sensitive.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // ValidateProperty throws ValidationException before the mask or field changes, so
                // a rejected value leaves both untouched. RegularExpressionAttribute treats null
                // and empty strings as valid, so those always get through.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "AdminSt" });
                // Bits accumulate and are never cleared here. For example, setting AdminSt and
                // then Descr on a fresh mask of 0 gives 0x10 | 0x20 = 0x30.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        
        /// <summary>
        ///  Type in which to act upon the instance
        /// </summary>
        protected internal string ChildAction {
            // There is no setter, so the value comes only from LoadFromXml. WriteXml emits it only
            // under All, and it has no entry in Meta's property list.
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        ///  Service Core Transaction Retention Time
        /// </summary>
        public string CoreRetnHr {
            // Like the other getter-only properties, this holds whatever text LoadFromXml read,
            // unchecked, and WriteXml writes it only with the All option.
            get {
                return this.coreRetnHr;
            }
        }
        
        /// <summary>
        /// Allows 0 to 128 characters from a fixed set of letters, digits, space and listed
        /// punctuation. For example, "rack 1 (spare)" passes, while "a=b" fails because '=' is not
        /// in the set.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Descr" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        ///  Service Core Max Transactions
        /// </summary>
        public string MxCnt {
            get {
                return this.mxCnt;
            }
        }
        
        /// <summary>
        /// Requires 1 to 64 characters of letters, digits, '-', '.', ':' or '_'. MakeRn places this
        /// value directly after "nodeCore-".
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Name" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        ///  operational state.
        /// </summary>
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        
        /// <summary>
        ///  Operational State Qualifier
        /// </summary>
        public string OperStQual {
            get {
                return this.operStQual;
            }
        }
        
        /// <summary>
        /// Uses the same character set and 128-character limit as Descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "OwnerKey" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        /// <summary>
        /// Uses the same character set as OwnerKey but allows at most 64 characters.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "OwnerTag" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        
        /// <summary>
        ///  Service Core Per Service Max Transactions
        /// </summary>
        public string PerSvcMxCnt {
            get {
                return this.perSvcMxCnt;
            }
        }
        
        /// <summary>
        /// Parsed from the uid attribute. Text that is not a number from 0 to 65535 never reaches
        /// this field and ends up in xtraProperty instead.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Unlike the parent constructor, this only appends to the child list and sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            // Supplies the class's own element name so callers only choose the option.
            this.WriteXml(w, "svccoreNodePol", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing, not even an empty element.
            if ((option == WriteXmlOption.Dirty)) {
                if (!this.IsDirty()) {
                    return ;
                }
            }
            w.WriteStartElement(localName);
            // Under All, or any option other than Dirty, writable attributes such as this one are
            // always written. Under Dirty, an attribute is written only when its mask bit is set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ADMINST) != 0))) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            // Getter-only attributes are written only under All, so neither Dirty nor any other
            // option emits them.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("coreRetnHr", this.coreRetnHr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DN) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mxCnt", this.mxCnt);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("perSvcMxCnt", this.perSvcMxCnt);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RN) != 0))) {
                // When rn is empty but dn is set, rn is everything after the last slash of dn.
                // For example, dn "uni/x/nodeCore-n1" gives rn "nodeCore-n1".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) == true) 
                                && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // If a uid value failed to parse, LoadFromXml stored its raw text in xtraProperty.
            // Skipping here keeps uid from being written twice, once from the field and once from
            // the loop below.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))) {
                // Extra attributes go out in the dictionary's key order, with the first letter
                // lowered back to the XML spelling.
                foreach (string propertyKey in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(propertyKey), this.xtraProperty[propertyKey]);
                }
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one unparsable value does not stop
                // the rest from loading.
                try {
                    switch (r.Name) {
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "coreRetnHr":
                        this.coreRetnHr = r.Value;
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
                    case "mxCnt":
                        this.mxCnt = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    case "operStQual":
                        this.operStQual = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "perSvcMxCnt":
                        this.perSvcMxCnt = r.Value;
                        break;
                    case "rn":
                        // The fallback to dn works only if the dn attribute came earlier in the
                        // element. If rn is read first, dn is still unset and the empty rn is
                        // kept.
                        this.rn = ((string.IsNullOrEmpty(r.Value) == true) 
                                    && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Throws for non-numeric text or values above 65535, which sends the raw
                        // text to the catch below.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attribute names are kept under a name with the first letter
                        // upper-cased. Add throws on a repeated key, and the catch then overwrites
                        // the earlier value instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception) {
                    // Whatever failed, the raw string is kept rather than lost, and the value is
                    // not retried against its typed field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes belonging to the parent.
            if (isEmptyElement) {
                return ;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
            // is this element's own end tag. Text and whitespace nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The factory picks the class from the element name. The child is added to the
                // list before it loads, so it is kept even if its load throws partway.
                AciBase _childAciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(_childAciBase);
                _childAciBase.LoadFromXml(r, Acihandle);
            }
            return ;
        }
        
        /// <summary>
        ///  Make rn for this managed object.
        /// </summary>
        public override string MakeRn() {
            // For example, Name "n1" gives "nodeCore-n1", and a null Name gives just "nodeCore-".
            return string.Format("nodeCore-{0}", this.name);
        }
        
        public string MakePDn() {
            // Returns the literal text "None", not a path built from any field.
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the same three privileges as Meta. The array is public and not readonly, so
        /// callers can replace or edit it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "fabric-protocol-ops",
                "ops"};
        
        /// <summary>
        /// The named values are the same three words the AdminSt setter's regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "defaultValue",
                        "disabled",
                        "enabled"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CoreRetnHrMeta = new AciPropertyMeta("CoreRetnHr", "coreRetnHr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue"}, new string[] {"4-720"});
        
        /// <summary>
        /// Carries the same pattern as the Descr attribute, without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MxCntMeta = new AciPropertyMeta("MxCnt", "mxCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue"}, new string[] {"10-500"});
        
        /// <summary>
        /// Marked as the naming property, which matches its use in MakeRn and in Meta's
        /// "nodeCore-{name}" form.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue",
                        "down",
                        "failed",
                        "partial",
                        "up"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PerSvcMxCntMeta = new AciPropertyMeta("PerSvcMxCnt", "perSvcMxCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue"}, new string[] {"1-32"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The relative-name form "nodeCore-{name}" agrees with MakeRn. Sixteen property metas are
        /// listed, and ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreNodePol", "svccoreNodePol", "nodeCore-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                        "FaultDelegate"}, new string[] {
                        "admin",
                        "fabric-protocol-ops",
                        "ops"}, new AciPropertyMeta[] {
                        AdminStMeta, 
                        CoreRetnHrMeta, 
                        DescrMeta, 
                        DnMeta, 
                        LcOwnMeta, 
                        ModTsMeta, 
                        MxCntMeta, 
                        NameMeta, 
                        OperStMeta, 
                        OperStQualMeta, 
                        OwnerKeyMeta, 
                        OwnerTagMeta, 
                        PerSvcMxCntMeta, 
                        RnMeta, 
                        StatusMeta, 
                        UidMeta});
        
        /// <summary>
        /// These are raw text values; only adminSt, descr, name, ownerKey and ownerTag can change
        /// through setters, and the rest are filled only by LoadFromXml.
        /// </summary>
        private string adminSt;
        
        private string childAction;
        
        private string coreRetnHr;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string mxCnt;
        
        private string name;
        
        private string operSt;
        
        private string operStQual;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private string perSvcMxCnt;
        
        private ushort uid;
        
        /// <summary>
        /// Each writable property gets one bit, which its setter ORs into dirtyMask0 and WriteXml
        /// tests under the Dirty option.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10;
        
        private const uint FLD_MASK0_DESCR = 0x20;
        
        private const uint FLD_MASK0_NAME = 0x40;
        
        private const uint FLD_MASK0_OWNERKEY = 0x80;
        
        private const uint FLD_MASK0_OWNERTAG = 0x100;
        
        /// <summary>
        /// 0x1FF sets every bit from 0x1 through 0x100, covering the five masks above and the four
        /// lower bits below 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;
    }
}
