/*
 * Holds one conditionRsNodeEventRecRetP object and converts it between fields and XML. LoadFromXml
 * copies the element's attributes into the private fields, sends names it does not know and values
 * it cannot parse to xtraProperty, and builds the child elements through ClassFactory. WriteXml
 * writes them out: the All option writes everything, and the Dirty option writes only the groups
 * flagged in dirtyMask0. TnEventSwRetPName alone has a setter, which validates the value and flags
 * its bit; MarkDirty flags every bit at once. The static meta objects describe each property's XML
 * name, type, access and listed values.
 */
#pragma warning disable 1591
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;
    /// <summary>
    /// <p>Policy for Node ElT for Event Record
    /// <br />A source relation to the global resource policy for enabling export of node elt data.</p>
    /// </summary>
    public class ConditionRsNodeEventRecRetP : ManagedObject {
        /// <summary>
        /// Only LoadFromXml assigns these fields; apart from tnEventSwRetPName, they have no setter
        /// and reach XML again only when WriteXml uses the All option.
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
        /// The only field a caller can set through a property; its setter checks the value and
        /// raises bit 0x10 so that a Dirty write includes it.
        /// </summary>
        private string tnEventSwRetPName;
        /// <summary>
        /// A ushort, so the uid attribute must parse into 0 to 65535; XmlConvert.ToUInt16 throws on
        /// anything else, and LoadFromXml catches it.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit for tnEventSwRetPName; the other bits WriteXml tests are 0x1 for dn, 0x2 for rn, 0x4
        /// for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNEVENTSWRETPNAME = 0x10;
        /// <summary>
        /// Hides the inherited mask; 0x1F is 0x1 | 0x2 | 0x4 | 0x8 | 0x10, every group that a Dirty
        /// write can produce.
        /// </summary>
        private new const uint FLD_MASK0 = 0x1F;
        public static string[] AccessPrivilege = new string [] {"admin"};
        /// <summary>
        /// Creates the object with default field values and no parent.
        /// </summary>
        public ConditionRsNodeEventRecRetP() {
        }
        /// <summary>
        /// Records pMo as the parent and then registers this object with pMo, so the two know each
        /// other. Passing null fails at the AddManagedObject call.
        /// </summary>
        public ConditionRsNodeEventRecRetP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask with every bit, so the next Dirty write includes dn, rn, status,
        /// tnEventSwRetPName and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Child Action Semantic
        /// </summary>
        protected internal string ChildAction {
            // Visible only to this assembly and derived classes.
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Force Resolve Semantic
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        /// <summary>
        /// OwnershipSemantic
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Modification Timestamp
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Monitoring policy attached to this observable object
        /// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// RType Semantic
        /// </summary>
        public string RType {
            get {
                return this.rType;
            }
        }
        /// <summary>
        /// State Semantic
        /// </summary>
        public string State {
            get {
                return this.state;
            }
        }
        /// <summary>
        /// State Std Definition
        /// </summary>
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        /// <summary>
        /// Target-Class Semantic
        /// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        /// Source Object Context Dn
        /// </summary>
        public string TContextDn {
            get {
                return this.tContextDn;
            }
        }
        /// <summary>
        /// Target Dn Semantic
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }
        /// <summary>
        /// Target Rn Semantic
        /// </summary>
        public string TRn {
            get {
                return this.tRn;
            }
        }
        /// <summary>
        /// TType Std Definition
        /// </summary>
        public string TType {
            get {
                return this.tType;
            }
        }
        /// <summary>
        /// Target reference
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnEventSwRetPName {
            get {
                return this.tnEventSwRetPName;
            }
            // The value is validated before anything changes, so a failure throws
            // ValidationException and leaves the field and mask as they were.
            set {
                // Applies the RegularExpression attribute: at most 64 characters from letters,
                // digits, hyphen, dot, colon and underscore. "evt.pol" passes, and "evt/pol"
                // throws. Null and empty values pass, as RegularExpressionAttribute treats them as
                // valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnEventSwRetPName"});
                // OR adds this bit without clearing bits set by earlier changes.
                this.dirtyMask0 |= FLD_MASK0_TNEVENTSWRETPNAME;
                this.tnEventSwRetPName = value;
            }
        }
        /// <summary>
        /// Unique identifier
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Only appends mo to child; the parent link that the constructor sets up is not made here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Calls the overload below with the element name conditionRsNodeEventRecRetP.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "conditionRsNodeEventRecRetP", option);
        }
        /// <summary>
        /// All emits every attribute. Dirty emits only dn, rn, status, tnEventSwRetPName and the
        /// extra properties whose bits are set. Any other option emits those five groups regardless
        /// of the mask and skips the read-only attributes and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, an object for which IsDirty is false writes nothing at all, children
            // included.
            if (option == WriteXmlOption.Dirty && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn depends on bit 0x1 only under Dirty.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)) {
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
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)) {
                // If rn is empty and dn is not, rn is taken from dn. The pattern tracks bracket
                // depth in group d, and the greedy match ends at the last slash where the depth is
                // zero; that prefix is deleted. For example, "uni/x/rs-[p/q]" yields "rs-[p/q]",
                // and a dn with no such slash stays whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Inherited status field, gated by bit 0x4; its meta below allows up to three
            // comma-separated words from created, modified and deleted.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)) {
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
            // Uses the named constant, matching the bit the setter raises.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNEVENTSWRETPNAME) != 0)) {
                w.WriteAttributeString("tnEventSwRetPName", this.tnEventSwRetPName);
            }
            // Left out when the extra properties already contain a Uid key, for instance a uid
            // text that failed to parse on load. The loop below writes that text instead, so the
            // attribute is not repeated.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // Converts with invariant formatting; 7 becomes "7".
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // All extra properties share bit 0x8; keys go through FirstCharLower, matching the
            // FirstCharUpper form in which LoadFromXml stored them.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)) {
                foreach (string _tp in xtraProperty.Keys) {
                	w.WriteAttributeString(Utils.FirstCharLower(_tp), xtraProperty[_tp]);
                }
            }
            // Written last, because XmlWriter rejects attributes after element content begins;
            // children receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Starts on this object's start element. It reads the attributes, then loads child
        /// elements until its own end element, where r stays for a non-empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because once the reader moves onto an attribute, IsEmptyElement returns
            // false.
            bool fIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // A separate try per attribute lets the remaining attributes load after one fails.
            while (r.MoveToNextAttribute()) {
                try {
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
                            // Uses the same regex as WriteXml, but only when the rn attribute is
                            // empty and dn has already been read. Because attributes are read in
                            // document order, an empty rn listed before dn is kept empty.
                            rn = (((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value));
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
                        case "tnEventSwRetPName":
                            tnEventSwRetPName = r.Value;
                            break;
                        case "uid":
                            // Text such as "-1" or "65536" throws, and the catch keeps it as an
                            // extra property instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Names without a case are stored capitalised so that WriteXml can
                            // write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Keeps the raw text of a value that could not be parsed, so it is not lost
                    // between load and write.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to read, so further reads would run into
            // the following nodes.
            if (fIsEmpty) {
                return;
            }
            // Ends at this object's own end element, since each child consumes its subtree inside
            // its own LoadFromXml call.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Skips text, whitespace and comments between child elements.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the class from the element name; the new object is added to
                // child before it loads and is given the same handle.
                AciBase _tp = ClassFactory.CreateObject(r.Name);
                child.Add(_tp);
                _tp.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always yields the fixed string "None"; with no arguments and no braces, String.Format
        /// returns it as given.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// A property meta starts with the property name, XML attribute name, value type and access
        /// type; dn is read-only, with bounds 0 and 256 and no listed values.
        /// </summary>
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "false", "no", "true", "yes"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});
        /// <summary>
        /// Allows defaultValue or never, or a timestamp with a four-digit year, month 01 to 12, day
        /// up to 31, hour 00 to 23, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "local", "mo", "service"}, new string [] {"0-4294967295"});
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"default-target", "defaultValue", "mismatch-target", "none"}, new string [] {"0-4294967295"});
        /// <summary>
        /// Only status and tnEventSwRetPName are ReadWrite; the pattern accepts values such as
        /// "deleted" or "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// eventSwRetP is the only specific target class listed, next to defaultValue and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "eventSwRetP", "unspecified"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"all", "defaultValue", "mo", "name"}, new string [] {"0-4294967295"});
        /// <summary>
        /// Same character class and length as the setter's attribute, but unanchored.
        /// </summary>
        public static readonly AciPropertyMeta TnEventSwRetPNameMeta = new AciPropertyMeta("TnEventSwRetPName", "tnEventSwRetPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string [] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// Combines the class and XML names, the string rsnodeEventRecRetP, the names FaultCounts,
        /// FaultInst and HealthInst, the admin privilege and all 17 property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConditionRsNodeEventRecRetP", "conditionRsNodeEventRecRetP", "rsnodeEventRecRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultCounts", "FaultInst", "HealthInst"}, new string [] {"admin"}, new AciPropertyMeta [] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnEventSwRetPNameMeta, UidMeta});
    }
}
#pragma warning restore 1591
