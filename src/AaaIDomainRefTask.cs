/*
 * Represents one read-only task record that is filled from an XML element and can be written back
 * as one. LoadFromXml copies each attribute into a private field, converting numbers through
 * XmlConvert. Unknown or unparsable attributes go to xtraProperty, and nested elements are built
 * recursively through ClassFactory. WriteXml emits the same attribute set and then the children.
 * The static metadata objects give each property's wire name, type, access kind and allowed values
 * or pattern, and Meta gathers them with an rn template that MakeRn reproduces from id. Every
 * field has only a getter, so within this class only LoadFromXml assigns them.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    public class AaaIDomainRefTask : ManagedObject {
        /// <summary>
        /// Holds the same single privilege that Meta lists as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Leaves every field at its default: null strings and zero numbers. A later LoadFromXml
        /// call is what populates it.
        /// </summary>
        public AaaIDomainRefTask() {
        }

        /// <summary>
        /// Links both ways: the parent is set first, then this object is added to the parent's
        /// children. The caller therefore never attaches it separately, and passing null fails at
        /// the AddManagedObject call.
        /// </summary>
        public AaaIDomainRefTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        //private
        private string childAction;
        /// <summary>
        /// These fields mirror the attributes that LoadFromXml reads and WriteXml writes. Dn, rn
        /// and status are not declared here but are still read and written by both methods.
        /// </summary>
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Fail and runId hold unsigned 32-bit values, so parsing rejects negative text or values
        /// above 4294967295; LoadFromXml's catch then sends that text to xtraProperty.
        /// </summary>
        private uint fail;
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
        private uint runId;
        private string startTs;
        /// <summary>
        /// The @ prefix is needed because try is a C# keyword. As a byte it holds 0 to 255, and
        /// larger text fails XmlConvert.ToByte.
        /// </summary>
        private byte @try;
        private string ts;
        // meta
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 9, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Each metadata entry pairs the property name with its lowercase XML attribute name and
        /// its CLR type. Only Status is ReadWrite and only Id is Naming; every other property is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date-time such as 2020-01-31T23:59:59, with optional .mmm
        /// fractional seconds and an optional +hh:mm offset. Besides matching values, defaultValue
        /// and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only Naming property, and MakeRn and the Meta rn template both embed it.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "reportDomainRefsToRbacEp" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more.
        /// Because it has no anchors and both parts may repeat zero times, it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to three of created, modified and deleted separated by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn template "aaaIDomainRefTask-{id}" matches the string MakeRn builds. The property
        /// array lists all twenty metas in alphabetical order of their names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaIDomainRefTask", "aaaIDomainRefTask", "aaaIDomainRefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    
        
        
        // mask0
        private const uint FLD_MASK0 = 0xf;


        /// <summary>
        /// Sets the four lowest bits of the dirty mask at once rather than flagging one property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Accessors

        /// <summary>
        /// Unlike the other accessors, this one is protected internal, so it is visible only to
        /// subclasses and to code in the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return (childAction);
            }
        }

        /// <summary>
        /// Each accessor only returns its field and never validates or converts, so a value that
        /// was never loaded reads as null or 0.
        /// </summary>
        public string Data {
            get {
                return (data);
            }
        }

        public string Descr {
            get {
                return (descr);
            }
        }

        public string EndTs {
            get {
                return (endTs);
            }
        }

        public uint Fail {
            get {
                return (fail);
            }
        }

        public string Id {
            get {
                return (id);
            }
        }

        public string InvErrCode {
            get {
                return (invErrCode);
            }
        }

        public string InvErrDescr {
            get {
                return (invErrDescr);
            }
        }

        public string InvRslt {
            get {
                return (invRslt);
            }
        }

        public string LcOwn {
            get {
                return (lcOwn);
            }
        }

        public string ModTs {
            get {
                return (modTs);
            }
        }

        public string ODn {
            get {
                return (oDn);
            }
        }

        public string OperSt {
            get {
                return (operSt);
            }
        }

        public string OriginMinority {
            get {
                return (originMinority);
            }
        }

        public uint RunId {
            get {
                return (runId);
            }
        }

        public string StartTs {
            get {
                return (startTs);
            }
        }

        /// <summary>
        /// The byte is returned as a number; WriteXml turns it back into text with XmlConvert.
        /// </summary>
        public byte Try {
            get {
                return (@try);
            }
        }

        public string Ts {
            get {
                return (ts);
            }
        }

        #endregion

        /// <summary>
        /// Uses the default element name, so a default-named round trip writes an element
        /// LoadFromXml's ClassFactory lookup can match by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "aaaIDomainRefTask", option);
        }

        /// <summary>
        /// With the Dirty option and a dirty object, every attribute test below fails, so only an
        /// empty start tag, the children's output and the end tag are written. Any option other
        /// than All or Dirty also writes no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // If write option is set to Dirty, we should return when object is not dirty
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                // Returning before WriteStartElement means a clean object leaves no element at all
                // in Dirty mode, not even an empty one.
                return;
            }
            // The element is opened here and closed only after the children, so child elements
            // nest inside it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", (childAction));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", data);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                // Dn is written as stored. Rn, by contrast, may be derived from it further down.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats the number culture-independently, for example 42 as "42", so
                // LoadFromXml's ToUInt32 reads it back.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", oDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex deletes the longest prefix that ends
                // with a slash lying outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while any are unclosed. For example,
                // "uni/x/aaaIDomainRefTask-a" gives "aaaIDomainRefTask-a", and "p/t-[a/b]" gives
                // "t-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written with the same option, so in Dirty mode each child decides for
            // itself whether to appear.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // The flag is captured before moving onto attributes because on an attribute node
            // IsEmptyElement no longer describes the element. Without it, a self-closing element
            // would be treated as having content.
            bool wasEmptyElement = r.IsEmptyElement;
            // The handle is stored here and also passed to every child in the loop below, so the
            // whole subtree shares it.
            SetHandle(Acihandle);
            // Attributes are visited in document order. Any later duplicate overwrites the field
            // that an earlier one set.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "data":
                            this.data = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "endTs":
                            this.endTs = r.Value;
                            break;
                        case "fail":
                            // If the text is not a valid unsigned integer, the conversion throws
                            // and the catch keeps the raw text in xtraProperty instead, leaving
                            // fail unchanged.
                            this.fail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "invErrCode":
                            this.invErrCode = r.Value;
                            break;
                        case "invErrDescr":
                            this.invErrDescr = r.Value;
                            break;
                        case "invRslt":
                            this.invRslt = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "oDn":
                            this.oDn = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "originMinority":
                            this.originMinority = r.Value;
                            break;
                        case "rn":
                            // The derivation uses the dn field as loaded so far, so it only works
                            // when the dn attribute appears before rn. If rn comes first, or dn is
                            // absent, an empty rn stays empty. The regex keeps the last
                            // slash-separated part that lies outside brackets.
                            this.rn = string.IsNullOrEmpty(r.Value ) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first character
                            // upper-cased, so "foo" is stored under "Foo". If Add throws, for
                            // example on a key already present, the catch writes the same entry
                            // through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // This catches any failure in the switch, including numeric conversion errors,
                    // and records the raw attribute value by indexer. That way one bad attribute
                    // does not stop the remaining ones from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (wasEmptyElement) {
                // A self-closing element has no children and no end tag, so reading further would
                // consume the parent's following nodes.
                return;
            }
            // After the attribute loop, Read moves on to the element's content. Each child's own
            // LoadFromXml consumes everything up to its end tag, so the first EndElement seen here
            // belongs to this element.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes are skipped without
                    // being stored.
                    continue;
                }
                // The element name selects the class to build. The child is added to the list
                // before it loads, so it is present even if its own loading throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #region ManagedObject Members
        /// <summary>
        /// Builds the relative name from id alone; a null id yields just "aaaIDomainRefTask-"
        /// because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("aaaIDomainRefTask-{0}",this.id );
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion

        /// <summary>
        /// Appends to the child list without setting the child's parent. The parent-taking
        /// constructor, by contrast, links both directions.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
    }
}
