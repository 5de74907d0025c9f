/*
 * Models a syslog console destination group and converts it to and from XML; callers can set its
 * AdminState, Descr, Name and Severity. Each setter checks the value against the RegularExpression
 * attribute on its property, then sets that property's bit in dirtyMask0 and stores the value, so
 * WriteXml with the Dirty option can send only changed attributes. LoadFromXml assigns fields
 * directly, which skips validation and dirty bits. It also keeps unknown or unparsable attributes
 * in xtraProperty and builds children through ClassFactory. WriteXml writes those extra attributes
 * back, followed by the children.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Xml;

    ///<summary>
    ///Syslog Console Destination Group
    ///Syslog console destinations groups contain a number of different settings. These settings apply to console destinations added to the group. Note that console destinations and settings used for debugging only.
    ///The console device (for example, a direct serial port, or a Telnet/SSH sessi...
    ///<summary>
    public class SyslogConsole : ManagedObject {
        private string adminState;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string severity;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 7 (16, 32, 64, 128) belong to the four settable properties. Bits 1, 2, 4 and 8
        /// are tested in WriteXml for dn, rn, status and the extra attributes. FLD_MASK0 = 255
        /// covers all eight.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = ((uint)1U<<4);
        private const uint FLD_MASK0_DESCR = ((uint)1U<<5);
        private const uint FLD_MASK0_NAME = ((uint)1U<<6);
        private const uint FLD_MASK0_SEVERITY = ((uint)1U<<7);
        private const uint FLD_MASK0 = ((uint)255U);

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {
                             "admin",
            "fabric-protocol-ops"
        };
        /// <summary>
        /// ReadWrite entries correspond to the properties that have setters, plus Status. Their
        /// value lists match the setters' regular expressions.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Severity allows only these four values, which the Severity setter also enforces.
        /// </summary>
        public static readonly AciPropertyMeta SeverityMeta = new AciPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alerts", "critical", "defaultValue", "emergencies" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gathers all ten property metas and marks the object InputOutput; the privileges match
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogConsole", "syslogConsole", "console", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "fabric-protocol-ops"}, new AciPropertyMeta[] {
            AdminStateMeta,
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            RnMeta,
            SeverityMeta,
            StatusMeta,
            UidMeta});

        /// <summary>
        /// Constructor for the class SyslogConsole
        /// <summary>
        public SyslogConsole() {
        }

        /// <summary>
        /// Constructor for the class SyslogConsole with ManagedObject as parent
        /// <summary>
        /// <pMo>
        ///     Parent ManagedObject
        /// </pMo>
        public SyslogConsole(ManagedObject pMo) {
            // The parent is recorded first and then told about this child; a null pMo fails at the
            // latest on the AddManagedObject call.
            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark the properties of the current object as dirty (modified)
        /// </summary>
        public override void MarkDirty() {
                // Sets all eight bits, so a Dirty write emits every attribute it can. childAction,
                // lcOwn, modTs and uid are still left out, because they are written only for the
                // All option.
                dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Validator.ValidateProperty reads this attribute and throws ValidationException on a
        /// mismatch. The match is case-sensitive, so "Enabled" is rejected, while null or an empty
        /// string passes, as RegularExpressionAttribute accepts both.
        /// </summary>
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminState {
            get {
                return this.adminState;
            }

            set {
                // Validation comes before the dirty bit and the assignment, so a rejected value
                // leaves both the field and dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "AdminState" });
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// This is an Internal method to access the ChildAction property
        /// <summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from the listed set. For example, "rack 4 console" passes,
        /// while a 129-character string or one containing an apostrophe or angle bracket throws.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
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
        /// Allows up to 64 letters, digits, '-', '.', ':' or '_'. "con-1" passes, but "con 1" fails
        /// because of the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// "warnings" or "Critical" throw; only the four exact lowercase or camel-case values
        /// listed are accepted.
        /// </summary>
        [RegularExpression(@"^(alerts|critical|defaultValue|emergencies)$")]
        public string Severity {
            get {
                return this.severity;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Severity" });
                dirtyMask0 |= FLD_MASK0_SEVERITY;
                this.severity = value;
            }
        }

        /// <summary>
        /// Read-only. The value comes from LoadFromXml and stays 0 if uid is missing or does not
        /// fit a ushort.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Add a child to a container element
        /// </summary>
        /// <Params>
        /// mo - the child model object to be added to the parent model object
        /// </Params>
        public void AddChild(ManagedObject mo) {
            // Only appends to the base child collection; unlike the parent constructor, it does
            // not set this object as the child's parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// This methods creates the XML request for the current object and its children. It will write ALL properties. Consumers of this class should call the WriteXml method and pass the DIRTY option
        /// </summary>
        /// <Params>
        /// w - XmlWriter
        /// </Params>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "syslogConsole", option);
        }

        /// <summary>
        /// This methods creates the XML request for the current object and its children
        /// </summary>
        /// <Params>
        /// w - XmlWriter
        /// option - Writes all properties when option is WriteXmlOption.All. Writes only the DIRTY properties when option is WriteXmlOption.Dirty
        /// </Params>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that is not dirty produces nothing, including its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // For any option other than Dirty, the attribute is always written; for Dirty, only
            // when its bit is set. For example, with dirtyMask0 equal to 128 only severity is
            // written among the guarded attributes.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE)) {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) {
                w.WriteAttributeString("descr", this.descr);
            }

            // dn, rn and status use the literal bits 1, 2 and 4, which have no named constant
            // here.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U)) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME)) {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2U)) {
                // When rn is empty but dn is set, rn is taken from dn by removing the longest
                // prefix ending in a slash outside square brackets. For example, "a/b/[c/d]" gives
                // "[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SEVERITY)) {
                w.WriteAttributeString("severity", this.severity);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4U)) {
                w.WriteAttributeString("status", this.status);
            }

            // Skipped when xtraProperty has a "Uid" key, such as raw text kept after a failed
            // parse in LoadFromXml. Otherwise uid would be written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // Extra attributes go out under bit 8, with Utils.FirstCharLower applied to each key
            // to form the attribute name.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8U)) {
                foreach (var key in xtraProperty.Keys) {
                    w.WriteAttributeString( Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method loads the attributes and child objects from a XmlReader object
        /// </summary>
        /// <Params>
        /// r - XmlReader
        /// </Params>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving onto the attributes, because IsEmptyElement then
            // describes the attribute node instead of the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Loaded values bypass the property setters, so they are not validated and no dirty
            // bits are set.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminState" : 
                            this.adminState = r.Value;
                            break;
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "descr" : 
                            this.descr = r.Value;
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "lcOwn" : 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "name" : 
                            this.name = r.Value;
                            break;
                        case "rn" : 
                            // dn is used only if it came earlier in the same element; an empty rn
                            // seen before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "severity" : 
                            this.severity = r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                        case "uid" : 
                            // A value such as "70000" or "-1" makes ToUInt16 throw. The catch then
                            // keeps the raw text, and uid keeps its previous value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // Add throws if the key built by Utils.FirstCharUpper already exists,
                            // which sends control to the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer overwrites, so the raw value is kept for both parse failures and
                    // repeated keys.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }

            // A self-closing element has no children, so the reader is left on its last attribute.
            if (isEmpty) {
                return;
            }

            // Reads until this element's own end tag, skipping every node that is not an element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Each child reads its own subtree through its end tag, so this loop next sees a
                // sibling or this element's end tag.
                AciBase cl = ClassFactory.CreateObject(r.Name);
                AciBase ch = cl;
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Get Parent DN
        /// <summary>
        public string MakePDn() {
            // string.Format with no arguments returns the text as given, so the parent DN is
            // always "None".
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
