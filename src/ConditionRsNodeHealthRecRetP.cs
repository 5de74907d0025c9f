/*
 * Stores a managed object's attribute strings and a ushort uid, and moves them between XML and
 * fields. Reading goes through LoadFromXml, which copies known attributes, parks anything unknown
 * or unparseable in the inherited xtraProperty map, and builds child objects by element name via
 * ClassFactory. Writing goes through WriteXml, where each attribute passes a WriteXmlOption test
 * and, for Dirty output, a bit test on the inherited dirtyMask0. In this class the
 * TnHealthSwRetPName setter and MarkDirty are the only writers of that mask. The static
 * AciPropertyMeta fields, collected into Meta, describe the properties.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    
    /// <summary>condition:RsNodeHealthRecRetP class</summary>
    public class ConditionRsNodeHealthRecRetP:ManagedObject
    {
        /// <summary>
        /// The fields from childAction through tnHealthSwRetPName hold attribute text copied
        /// verbatim by LoadFromXml. Their allowed values, listed in the meta fields below, are not
        /// enforced here.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        /// <summary>
        /// The one field with a public setter. Assigning it marks bit 16 so Dirty output includes
        /// it.
        /// </summary>
        private string tnHealthSwRetPName;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so its range is 0 to 65535. Text that fails to parse goes
        /// to xtraProperty, and the field keeps its previous value.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The union of the five bits WriteXml checks: dn 1, rn 2, status 4, extras 8 and
        /// tnHealthSwRetPName 16, which sum to 31.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        /// <summary>
        /// Evaluates to 16. It guards the tnHealthSwRetPName attribute in Dirty output.
        /// </summary>
        private const uint FLD_MASK0_TNHEALTHSWRETPNAME = (1 << 4);
        
        public ConditionRsNodeHealthRecRetP()
            : base()
        {
        }
        
        /// <summary>
        /// Sets the parent reference and registers this object with the parent, so both sides know
        /// each other. A null pMo fails, because AddManagedObject is invoked on it.
        /// </summary>
        public ConditionRsNodeHealthRecRetP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with 31 instead of combining bits. Any later Dirty write that passes
        /// IsDirty then includes dn, rn, status, all extras and tnHealthSwRetPName.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = ConditionRsNodeHealthRecRetP.FLD_MASK0;
        }

        /// <summary>
        /// Restricted to derived types and the assembly. WriteXml outputs this value only for
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get {
                return monPolDn;
            }
        }

        public string RType
        {
            get {
                return rType;
            }
        }

        public string State
        {
            get {
                return state;
            }
        }

        public string StateQual
        {
            get {
                return stateQual;
            }
        }

        public string TCl
        {
            get {
                return tCl;
            }
        }

        public string TContextDn
        {
            get {
                return tContextDn;
            }
        }

        public string TDn
        {
            get {
                return tDn;
            }
        }

        public string TRn
        {
            get {
                return tRn;
            }
        }

        public string TType
        {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Accepts zero to 64 characters from letters, digits, '-', '.', ':' and '_'.
        /// RegularExpressionAttribute lets null through unchecked.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnHealthSwRetPName
        {
            get {
                return tnHealthSwRetPName;
            }
            set {
                // Validation comes first. A rejected value raises a ValidationException before the
                // mask or field changes, so the object stays as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="TnHealthSwRetPName"});
                // The OR preserves existing bits; for example, a mask of 2 becomes 18.
                dirtyMask0 |= ConditionRsNodeHealthRecRetP.FLD_MASK0_TNHEALTHSWRETPNAME;
                tnHealthSwRetPName = value;
            }
        }

        public ushort Uid
        {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child list without calling SetParentManagedObject on it,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies conditionRsNodeHealthRecRetP as the element name, matching the second argument
        /// given to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "conditionRsNodeHealthRecRetP", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty request on an object that IsDirty reports as clean writes nothing, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            // Attributes without a setter appear only for WriteXmlOption.All and are omitted
            // otherwise.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // The check for dn lets it through for any option other than Dirty. Under Dirty it
            // needs bit 1.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // If rn is null or empty while dn is set, rn is derived from dn. The balancing
                // group d counts open brackets, so only a slash at depth zero can end the match,
                // and the last such slash wins. Thus "uni/p/rsq" gives "rsq", "uni/k-[m/n]" gives
                // "k-[m/n]", and a dn lacking such a slash is written as is.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Bit 4 gates status, which this class sets only while loading XML.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Bit 16 appears in the mask only after the setter or MarkDirty has run.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNHEALTHSWRETPNAME) != 0) {
                w.WriteAttributeString("tnHealthSwRetPName", this.tnHealthSwRetPName);
            }
            // When the extras hold a "Uid" key, for instance one saved by the loader after
            // ToUInt16 failed, the numeric field is left out so the property does not appear
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Bit 8 covers every extra property together, and in this class only MarkDirty sets
            // it. Keys are turned back into attribute names with Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string k in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Called before the end tag so child elements nest within this one. The same option is
            // forwarded.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read while still on the element, since IsEmptyElement is false on attribute nodes
            // reached by MoveToNextAttribute.
            bool empty = r.IsEmptyElement;
            // Stores the handle; the same handle is also given to each child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Case matters in this switch, so "State" would not reach the state field and
                    // would go to the extras.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The bracket-aware regex here sees only the dn loaded so far. If an
                            // empty rn attribute precedes dn on the element, dn may be unset and
                            // rn remains empty.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnHealthSwRetPName":
                            tnHealthSwRetPName = r.Value;
                            break;
                        case "uid":
                            // Text like "x1" or "65536" makes ToUInt16 throw. The catch below then
                            // keeps the text, and uid is left as before.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes with no matching case are saved under their name with
                            // Utils.FirstCharUpper applied, for WriteXml to restore.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the switch, including one from Add, ends here. The value is
                    // stored through the indexer instead, replacing whatever the key held.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing tag, so returning here keeps the reader from
            // consuming the parent's nodes.
            if (empty) {
                return ;
            }
            // The first EndElement met at this level ends the load. Nested elements are loaded by
            // their own child object from the same reader.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return ;
                }
                // Non-element nodes such as text, whitespace or comments are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the child type from the element name. The child is listed
                // first, then loads its own attributes and content with the shared handle.
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always yields the literal "None", independent of dn or any field.
            return string.Format("None");
        }

        /// <summary>
        /// Neither readonly nor copied, so callers can change it. Its one entry, "admin", matches
        /// the list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege =  new string[] {"admin"};
        
        /// <summary>
        /// Dn and Rn carry ReadOnly access here, although WriteXml emits both for every option
        /// except Dirty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status has ReadWrite access. Its pattern admits up to three comma-joined words from
        /// created, modified and deleted, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "healthSwRetP", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Repeats the character set and 64-character limit of the attribute on TnHealthSwRetPName,
        /// without its ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnHealthSwRetPNameMeta = new AciPropertyMeta("TnHealthSwRetPName", "tnHealthSwRetPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists seventeen property metas sorted by ordinal name, Rn and Status among them, both
        /// backed by inherited fields. childAction is not described.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConditionRsNodeHealthRecRetP", "conditionRsNodeHealthRecRetP", "rsnodeHealthRecRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts" , "FaultInst" , "HealthInst" }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnHealthSwRetPNameMeta, UidMeta});
    }
}
